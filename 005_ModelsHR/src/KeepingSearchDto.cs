/*
 * Keeping-record search filters on top of the base quick search: an optional employee, an optional
 * keeping type, the user id, and a helper that appends a sort column.
 */
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;
using System.Collections.Generic;
using System.Linq;

namespace Models.HR;

public class KeepingSearchDto : QuickSearchDto
{
    public int? SrchEmployeeCode { get; set; }
    public int? SrchKeepingTypeCode { get; set; }
    public int SrchUserId { get; set; }

    /// <summary>
    /// Copies the existing sort array into a list (starting empty if Sort is null), appends one
    /// entry and writes the result back.
    /// </summary>
    public void SetSortByCustomColumn(string columnName = "CreationDate",
        SortDirection sortDirection = SortDirection.Descending)
    {
        var lstSort = PagingRequest.Sort?.ToList() ?? new List<SortObject>();

        // Appended after any existing entries, so calling the method twice adds the same column
        // twice.
        lstSort.Add(new SortObject { ColumnName = columnName, SortDirection = sortDirection });

        PagingRequest.Sort = lstSort.ToArray();
    }
}
