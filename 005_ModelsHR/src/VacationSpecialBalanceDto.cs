using System;

namespace Models.HR;

/// <summary>
/// One row of an employee's special vacation balance. Members match the column names and aliases
/// of the balance query, which Dapper maps by name; the three names come in the current language.
/// </summary>
public class VacationSpecialBalanceDto
{
    public DateTime? SpecialDate { get; set; }
    public int? PYear { get; set; }
    public int? Period { get; set; }
    public double? Balance { get; set; }
    public string Reason { get; set; }
    public int? AddBy { get; set; }
    public DateTime? AddDate { get; set; }
    public int? LastChangeBy { get; set; }
    public DateTime? ChangeDate { get; set; }
    public int EmployeeCode { get; set; }
    public double Serial { get; set; }
    public string PeriodName { get; set; }
    public string VacationTypeName { get; set; }
    public string EffectName { get; set; }
}
