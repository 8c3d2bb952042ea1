/*
 * Leave-transaction search filters on top of the base quick search: optional employee, vacation
 * type and date range, the user id, and a helper that appends a sort column.
 */
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Models.HR;

public class SearchLeaveTransactionDto : QuickSearchDto
{
    public int? ShrEmployeeCode { get; set; }
    public byte? ShrVacationCode { get; set; }
    public DateTime? SrchFromDate { get; set; }
    public DateTime? SrchToDate { get; set; }
    public int SrchUserId { get; set; }

    /// <summary>
    /// Copies PagingRequest.Sort into a list (starting empty when it is null), appends the given
    /// column and direction, and stores the array back. Repeated calls add duplicate entries.
    /// </summary>
    public void SetSortByCustomColumn(string columnName = "CreationDate",
        SortDirection sortDirection = SortDirection.Descending)
    {
        var lstSort = PagingRequest.Sort?.ToList() ?? new List<SortObject>();

        lstSort.Add(new SortObject { ColumnName = columnName, SortDirection = sortDirection });

        PagingRequest.Sort = lstSort.ToArray();
    }
}
