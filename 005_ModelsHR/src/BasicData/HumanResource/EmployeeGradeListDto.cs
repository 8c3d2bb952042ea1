/*
 * Employee grade list row with the same members as the grid row; Name starts as null! and must be
 * set.
 */
using SharedKernel.Global.Dto;

namespace Models.HR.BasicData.HumanResource;

public partial class EmployeeGradeListDto
{
    public int? EmployeeGradeCode { get; set; }

    public string Name { get; set; } = null!;

    public string? Arabic_Name { get; set; }

    /// <summary>
    /// مقفول
    /// </summary>
    public bool Closed { get; set; }

    public CreateModifyDto? Audit { get; set; }
}
