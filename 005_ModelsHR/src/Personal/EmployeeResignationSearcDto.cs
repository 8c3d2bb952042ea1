/*
 * Holds optional resignation search filters on top of the shared quick-search request and can
 * append a sort column to its paging request.
 */
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace Models.HR.Personal;

public class EmployeeResignationSearcDto : QuickSearchDto
{
    public int? SrchEmployeeCode { get; set; }
    public int? SrchUserId { get; set; }
    public int? SrcWorkQuitTypeCode { get; set; }
    public DateTime? SrchFromHiringDate { get; set; }
    public DateTime? SrchToHiringDate { get; set; }
    public DateTime? SrchFromResignationDate { get; set; }
    public DateTime? SrchToResignationDate { get; set; }
    public DateTime? SrchResignationPostingDate { get; set; }
    public DateTime? SrchToResignationPostingDate { get; set; }
    public int? SrchSalaryPaymentMethodCode { get; set; }
    public int? SrchHirableCode { get; set; }
    public byte? SrchActiveStatusCode { get; set; }

    /// <summary>
    /// Copies the current sort array, or starts an empty list when it is null, then appends one
    /// entry and writes a new array back, so existing entries keep their order; calling it twice
    /// with the same column adds that column twice.
    /// </summary>
    public void SetSortByCustomColumn(string columnName = "CreationDate", SortDirection sortDirection = SortDirection.Descending)
    {
        var sort = PagingRequest.Sort?.ToList() ?? [];

        sort.Add(new SortObject
        {
            ColumnName = columnName,
            SortDirection = sortDirection
        });
        PagingRequest.Sort = sort.ToArray();
    }
}
