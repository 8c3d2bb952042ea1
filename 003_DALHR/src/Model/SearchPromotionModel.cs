/*
 * Carries promotion search filters on top of QuickSearchDto's paging request, with old and new
 * pairs for salary, location, section, position and level. Callers can also add sort columns
 * before the request is used.
 */
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace DAL.HR.Model
{
    public class SearchPromotionModel: QuickSearchDto
    {
        public int? SrchEmployeeCode { get; set; }
        public List<int>? SrchEmployeeCodes { get; set; }
        public byte? SrchPromotionReasonCode { get; set; }
        public DateTime? SrchFromDate { get; set; }
        public DateTime? SrchToDate   { get; set; }
        public double? SrchFromOldSalary { get; set; }
        public double? SrchToOldSalary { get; set; }
        public double? SrchFromNewSalary { get; set; }
        public double? SrchToNewSalary { get; set; }
        public byte? SrchOldLocation { get; set; }
        public byte? SrchNewLocation { get; set; }

        public string? SrchOldSection { get; set; }
        public string? SrchNewSection { get; set; }
        public string? SrchOldPosition { get; set; }
        public string? SrchNewPosition { get; set; }
        public byte? SrchOldLevel { get; set; }
        public byte? SrchNewLevel { get; set; }
        public bool? SrchIsClosed { get; set; }
        public int? SrchSystemType { get; set; }
        public int SrchUserId { get; set; }

        /// <summary>
        /// Each call appends one sort entry after any existing ones. Calling it twice with the same
        /// column leaves two entries, and with no arguments it adds CreationDate descending.
        /// </summary>
        public void SetSortByCustomColumn(string columnName = "CreationDate", DALTATO.ExtensionMethods.Paging.SortDirection sortDirection = DALTATO.ExtensionMethods.Paging.SortDirection.Descending)
        {
            // Copies the current entries into a new list, or starts empty when Sort is null, so
            // the existing collection is not changed in place.
            var lstSortBy = PagingRequest.Sort?.ToList() ?? [];
            lstSortBy.Add(new() { ColumnName = columnName, SortDirection = sortDirection });
            // Writes the combined entries back, for example one earlier entry plus this call gives
            // two.
            PagingRequest.Sort = [.. lstSortBy];

        }
    }
}
