using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace DAL.HR.Model
{
    /// <summary>
    /// Search filter for penalty records. It adds penalty-specific criteria to the paging and
    /// quick-search data inherited from QuickSearchDto. Every nullable criterion can be left null.
    /// </summary>
    public class SearchPenaltiesModel: QuickSearchDto 
    {
        /// <summary>
        /// رقم الموظف
        /// </summary>
        public int? ShrEmployeeCode { get; set; }   
        /// <summary>
        /// كود نوع الخصم
        /// </summary>
        public short? ShrPenaltyCode { get; set; }
        /// <summary>
        /// سنة المحاسبة
        /// </summary>
        public int? SrchPeriodYear { get; set; }
        /// <summary>
        /// شهر المحاسبة
        /// </summary>
        public int? SrchPeriodMonth { get; set; }
        /// <summary>
        /// من تاريخ
        /// </summary>
        public DateTime? SrchFromDate { get; set; }
        /// <summary>
        /// للاستهلاك
        /// </summary>
        public int? SrchAbate { get; set; }
        /// <summary>
        /// المستخدم
        /// </summary>
        public int SrchUserId { get; set; }
        /// <summary>
        /// إلى تاريخ
        /// </summary>
        public DateTime? SrchToDate { get; set; }

        /// <summary>
        /// Appends one sort key to the paging request. Called with no arguments, it sorts by
        /// CreationDate, newest first. PagingRequest must already be set, because it is
        /// dereferenced directly.
        /// </summary>
        public void  SetSortByCustomColumn(string columnName="CreationDate", DALTATO.ExtensionMethods.Paging.SortDirection sortDirection = DALTATO.ExtensionMethods.Paging.SortDirection.Descending)
        {
            // Copies the existing sort keys into a list. A null Sort becomes an empty list, so the
            // first call still works.
            var lstSortBy =PagingRequest.Sort?.ToList()??[];
            // The new key goes after any keys already present. Calling twice with the same column
            // leaves that column in the list twice.
            lstSortBy.Add(new() { ColumnName =columnName, SortDirection =sortDirection });
            // Writes the result back as a new array rather than changing the old one in place.
            PagingRequest.Sort = [.. lstSortBy];

        }
    }
}
