/*
 * Optional filters for searching work cube records, added to the shared quick-search fields.
 */
using SharedKernel.Global.Dto;

namespace Models.HR.Personal;

public class WorkCubeSearchDto : QuickSearchDto
{
    public int? SrchEmployeeCode { get; set; }
    public DateTime? SrchIssueDate { get; set; }
    public string? SrchIssueNumber { get; set; }
    public string? SrchIssuePlace { get; set; }

}
