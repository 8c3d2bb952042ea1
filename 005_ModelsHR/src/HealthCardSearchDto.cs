/*
 * Adds health-card filters to the base quick search: an optional employee code and a non-nullable
 * user id.
 */
using SharedKernel.Global.Dto;

namespace Models.HR;

public class HealthCardSearchDto : QuickSearchDto
{
    public int? SrchEmployeeCode { get; set; }
    public int SrchUserId { get; set; }
}
