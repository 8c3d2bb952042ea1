/*
 * Input model for saving a leave transaction. It holds a subset of LeaveTransactionDto's fields
 * plus AuditNavigation; status, return, closed, type and linked-serial fields are absent, so they
 * cannot be set through this model.
 */
using SharedKernel.Global.Dto;
using System;

namespace Models.HR;

public class LeaveTransactionSaveDto
{
    public int? LeaveTransactionCode { get; set; }
    public double Serial { get; set; }
    public int EmployeeCode { get; set; }
    public byte? VacationCode { get; set; }
    public DateTime FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    public string FromDateHijri { get; set; }
    public string ToDateHijri { get; set; }
    public string Comment { get; set; }
    public double? DaysCount { get; set; }
    public bool RequiredReturnNotification { get; set; }
    public CreateModifyNavigationDto AuditNavigation { get; set; }
}
