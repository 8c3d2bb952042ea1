/*
 * Read model of one leave transaction: employee and vacation codes, a Gregorian date range with
 * Hijri strings, day counts, return and closed flags, a status code, linked request and penalty
 * serials, and the full employee record with a user image.
 */
using Models.HR.Personal;
using System;

namespace Models.HR;

public class LeaveTransactionDto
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
    public double? VacationRequestSerial { get; set; }
    public byte? MainType { get; set; }
    public bool Return { get; set; }
    public bool RequiredReturnNotification { get; set; }
    public bool FCClosed { get; set; }
    public int? VacationStatusCode { get; set; }
    public double? ADaysCount { get; set; }
    public double? PenaltySerial { get; set; }
    
    /// <summary>
    /// Virtual navigation to the employee's full EmployeeDto from Models.HR.Personal; UserImage
    /// sits beside it as a plain string.
    /// </summary>
    public virtual EmployeeDto EmployeeCodeNavigation { get; set; }
    public string UserImage { get; set; }
    
}
