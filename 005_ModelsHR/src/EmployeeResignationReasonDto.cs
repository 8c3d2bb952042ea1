/*
 * Holds one employee's resignation record for reading: the employee's code and name, resignation
 * codes, Gregorian dates each paired with a Hijri string, a comment, and several status flags.
 */
using System;
using System.Collections.Generic;

namespace Models.HR;

public class EmployeeResignationReasonDto
{
    public int EmployeeCode { get; set; }
    public string EmployeeName { get; set; }
    /// <summary>
    /// A list, so one record can carry several byte resignation codes at once.
    /// </summary>
    public List<byte> ResignationCode { get; set; }
    public DateTime? ResignationDate { get; set; }
    public string ResignationDateHijri { get; set; }
    public DateTime? ResignationPostingDate { get; set; }
    public string ResignationPostingDateHijri { get; set; }
    public string ResignationComment { get; set; }
    public int? WorkQuitTypeCode { get; set; }
    public byte? Hirable { get; set; }
    public byte? Active { get; set; }
    public byte? BankCode { get; set; }
    public bool SalaryPayment { get; set; }
}
