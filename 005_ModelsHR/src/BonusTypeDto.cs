/*
 * Editable bonus type with a nullable code and audit data; BonusTypeValidator checks its two
 * names.
 */
using SharedKernel.Global.Dto;

namespace Models.HR;

public class BonusTypeDto
{
    public int? BonusTypeCode { get; set; }
    public string Serial { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public bool Closed { get; set; }
    public CreateModifyDto Audit { get; set; }
}
