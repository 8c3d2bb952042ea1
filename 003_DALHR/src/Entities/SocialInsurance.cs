/*
 * Holds one employee's social insurance data, keyed by EmployeeCode. It stores employee and
 * company shares, caps, fund amounts, hire and termination form details, and dates with Hijri
 * strings beside them. The class stores figures only; no amount here is computed from another.
 */
using System;

namespace DAL.HR.Entities
{
    public class SocialInsurance
    {
        /// <summary>
        /// The same int type as Employee.EmployeeCode, which gives one row per employee.
        /// Employee.SocialInsurance is the single reference on the other side.
        /// </summary>
        public int EmployeeCode { get; set; }
        /// <summary>
        /// Shares are split two ways, basic against variable and employee against company, giving
        /// four separate values.
        /// </summary>
        public Double? BasicEmployeeShare { get; set; }
        public Double? BasicCompanyShare { get; set; }
        public Double? VariableEmployeeShare { get; set; }
        public Double? VariableCompanyShare { get; set; }
        /// <summary>
        /// MaxBasic and MaxVariable are stored apart from MaxBasicAcc and MaxVariableAcc, and
        /// nothing here links the pairs.
        /// </summary>
        public Double? MaxBasic { get; set; }
        public Double? MaxVariable { get; set; }
        public DateTime? InsuranceDate { get; set; }
        public string? InsuranceDateHijri { get; set; }
        public Double? Pension { get; set; }
        public Double? Saving { get; set; }
        public Double? Medical { get; set; }
        /// <summary>
        /// These C-prefixed amounts are separate columns from Pension, Saving and Medical above.
        /// The class does not relate them.
        /// </summary>
        public Double? CPension { get; set; }
        public Double? CSaving { get; set; }
        public Double? CMedical { get; set; }
        public Double? CUEFund { get; set; }
        public Double? CWMComp { get; set; }
        public Double? CAccident { get; set; }
        public Double? CUEContr { get; set; }
        public Double? MedicalBasicEmployeeAmount { get; set; }
        public Double? MedicalBasicCompanyAmount { get; set; }
        public Double? MedicalVariableEmployeeAmount { get; set; }
        public Double? MedicalVariableCompanyAmount { get; set; }
        public string? SocialInsuranceComment { get; set; }
        public Double? MaxBasicAcc { get; set; }
        public Double? MaxVariableAcc { get; set; }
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
        public Double? SupportEmployee { get; set; }
        public Double? SupportCompany { get; set; }
        public Double? PensionEmployee { get; set; }
        public Double? PensionCompany { get; set; }
        public Double? RiskEmployee { get; set; }
        public Double? RiskCompany { get; set; }
        public Double? InsuranceBasicSalary { get; set; }
        public Double? Health { get; set; }

        // Navigation
        public virtual Employee Employee { get; set; }
    }
}
