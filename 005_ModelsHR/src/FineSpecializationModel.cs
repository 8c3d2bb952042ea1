/*
 * Defines fine specialization records in three shapes, with no validator. The Dto has a nullable
 * code and Audit, and the List and Grid shapes have identical members with a non-nullable code.
 * Closed is a nullable bool in all three, so it can be true, false or unset.
 */
using SharedKernel.Global.Dto;

namespace Models.HR;

public class FineSpecializationDto
{
    public int? FineSpecializationCode { get; set; }
    public string? Serial { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    public bool? Closed { get; set; }
    public CreateModifyDto? Audit { get; set; }
}

public class FineSpecializationListDto
{
    public int FineSpecializationCode { get; set; }
    public string? Serial { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    public bool? Closed { get; set; }
}

public class FineSpecializationGridDto
{
    public int FineSpecializationCode { get; set; }
    public string? Serial { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    public bool? Closed { get; set; }
}
