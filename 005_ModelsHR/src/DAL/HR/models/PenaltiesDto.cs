/*
 * Holds a full employee penalty record with the employee's name and audit data. It has the same
 * fields as PenaltiesSaveDto, except that EmployeeCode is nullable here and the audit data uses a
 * different type.
 */
using System;


namespace DAL.HR.models;

public class PenaltiesDto
{
    public int? EmployeePenaltyCode { get; set; }
    /// <summary>
    /// Stored as a double, not an integer.
    /// </summary>
    public double Serial { get; set; }
    public int? EmployeeCode { get; set; }
    public short? PenaltyCode { get; set; }
    public byte? Once { get; set; }
    /// <summary>
    /// The Gregorian date and DateHijri are separate fields, and nothing in this type keeps them in
    /// step.
    /// </summary>
    public DateTime? Date { get; set; }
    public double? Amount { get; set; }
    public byte? Period { get; set; }
    public short? PYear { get; set; }
    public string? EventDescription { get; set; }
    /// <summary>
    /// A stored flag here, whereas PenaltiesGridDto computes Abate from ExpirationDate.
    /// </summary>
    public bool Abate { get; set; }
    public byte? MainType { get; set; }
    public int? OriginalPYear { get; set; }
    public byte? OriginalPeriod { get; set; }
    public int? LinkSerial { get; set; }
    public bool Closed { get; set; }
    public double? AmountValue { get; set; }
    public int? AccApproved { get; set; }
    public string? DateHijri { get; set; }
    public DateTime? ExpirationDate { get; set; }
    public string? ExpirationDateHijri { get; set; }
    public string? EventPlace { get; set; }
    public string? EventTime { get; set; }
    public double? PenaltiesSalary { get; set; }
    public byte? Approved { get; set; }
    public double? DetailsFrom { get; set; }
    public double? DetailsTo { get; set; }
    /// <summary>
    /// Not a field of PenaltiesSaveDto, so a save request carries no name.
    /// </summary>
    public string EmployeeName { get; set; }
    public SharedKernel.Global.Dto.CreateModifyDto Audit { get; set; }
}
