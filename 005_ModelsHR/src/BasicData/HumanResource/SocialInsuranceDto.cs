/*
 * Holds one employee's social insurance settings and amounts as plain properties, linked to the
 * employee by EmployeeCode and optionally by the Employee grid record. Dates are kept twice, as a
 * DateTime and a separate Hijri string, and nothing here keeps the two in step. No property is
 * computed: totals, caps and shares are stored values that the caller fills in.
 */
using Models.HR.Personal;

namespace Models.HR.BasicData.HumanResource;

public class SocialInsuranceDto
{
    /// <summary>
    /// Non-nullable key, so an unset instance carries employee code 0.
    /// </summary>
    public int EmployeeCode { get; set; }
    public double? BasicEmployeeShare { get; set; }
    public double? BasicCompanyShare { get; set; }
    public double? VariableEmployeeShare { get; set; }
    public double? VariableCompanyShare { get; set; }
    public double? MaxBasic { get; set; }
    public double? MaxVariable { get; set; }
    public DateTime? InsuranceDate { get; set; }
    public string? InsuranceDateHijri { get; set; }
    public double? Pension { get; set; }
    public double? Saving { get; set; }
    public double? Medical { get; set; }
    public double? CPension { get; set; }
    public double? CSaving { get; set; }
    public double? CMedical { get; set; }
    public double? CUEFund { get; set; }
    public double? CWMComp { get; set; }
    public double? CAccident { get; set; }
    public double? CUEContr { get; set; }
    public double? MedicalBasicEmployeeAmount { get; set; }
    public double? MedicalBasicCompanyAmount { get; set; }
    public double? MedicalVariableEmployeeAmount { get; set; }
    public double? MedicalVariableCompanyAmount { get; set; }
    public string? SocialInsuranceComment { get; set; }
    public double? MaxBasicAcc { get; set; }
    public double? MaxVariableAcc { get; set; }
    public DateTime? SocialInsuranceLastChangeDate { get; set; }
    public DateTime? InsuranceSeparationDate { get; set; }
    public string? InsuranceSeparationDateHijri { get; set; }
    public int? InsurerCode { get; set; }
    public string? HireFormNumber { get; set; }
    public DateTime? HireFormDate { get; set; }
    public string? HireFormDateHijri { get; set; }
    public string? TerminatedFormNumber { get; set; }
    public DateTime? TerminatedFormDate { get; set; }
    public string? TerminatedFormDateHijri { get; set; }
    public double? SupportEmployee { get; set; }
    public double? SupportCompany { get; set; }
    public double? PensionEmployee { get; set; }
    public double? PensionCompany { get; set; }
    public double? RiskEmployee { get; set; }
    public double? RiskCompany { get; set; }
    public double? InsuranceBasicSalary { get; set; }
    public double? Health { get; set; }
    /// <summary>
    /// Stored as given; the class does not add up the individual employee shares into this total.
    /// </summary>
    public double? TotalEmployeeShare { get; set; }
    public double? TotalCompanyShare { get; set; }
    /// <summary>
    /// Optional navigation; it may be null even when EmployeeCode is set.
    /// </summary>
    public EmployeeGridDto? Employee { get; set; }
}
