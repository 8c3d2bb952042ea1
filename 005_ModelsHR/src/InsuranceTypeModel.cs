/*
 * Defines insurance type records in several shapes. The full editable DTO holds rates, limits,
 * office and registration details; the list shape is slim, and the grid shape adds location and
 * company fields. A search filter is built on QuickSearchDto, and the validator checks only the
 * full DTO's Name and Arabic_Name, so every other field passes as given.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using SharedKernel.HR;




namespace Models.HR;

/// <summary>
/// Name and Arabic_Name default to string.Empty rather than null, so a freshly built DTO fails the
/// validator's NotEmpty rules, not NotNull. Most numeric fields are nullable, so an unset value
/// stays distinct from 0.
/// </summary>
public class InsuranceTypeDto
{
    public string Name { get; set; } = string.Empty;
    public string Arabic_Name { get; set; } = string.Empty;
    public byte? InsuranceCode { get; set; }
    public double? BE { get; set; }
    public double? BC { get; set; }
    public double? BMAX { get; set; }
    public double? VE { get; set; }
    public double? VC { get; set; }
    public double? VMAX { get; set; }
    /// <summary>
    /// Each of the six rate fields above (BE, BC, BMAX, VE, VC, VMAX) has a matching non-nullable
    /// bool with an Open suffix, which defaults to false.
    /// </summary>
    public bool BEOpen { get; set; }
    public bool BCOpen { get; set; }
    public bool BMAXOpen { get; set; }
    public bool VEOpen { get; set; }
    public bool VCOpen { get; set; }
    public bool VMAXOpen { get; set; }
    public double? PercentOfSC { get; set; }
    public string? Area { get; set; }
    public string? Office { get; set; }
    public string? CompanyName { get; set; }
    public string? HrManager { get; set; }
    public string? LowStatus { get; set; }
    public string? BuildingNumber { get; set; }
    public string? StreetName { get; set; }
    public string? Village { get; set; }
    public string? Section { get; set; }
    public string? City { get; set; }
    public string? Insurnumber { get; set; }
    public DateTime? MyDate { get; set; }
    public string? AsBe { get; set; }
    public string? Confess { get; set; }
    /// <summary>
    /// This field and the later byte? fields (MandatoryNationality, InsuranceLocal, SCCalculateWay,
    /// MinimumDaysToCalculateInCaseOfNewHire) hold 0 to 255 when set.
    /// </summary>
    public byte? MinimumDaysToCalculateInCaseOfResignation { get; set; }
    public double? MedicalBasicEmployee { get; set; }
    public double? MedicalBasicCompany { get; set; }
    public double? MedicalVariableEmployee { get; set; }
    public double? MedicalVariableCompany { get; set; }
    public double? PercentOfPool { get; set; }
    public bool InsuranceForm { get; set; }
    public double? MinimumBasic { get; set; }
    public double? MinimumTotalInsurance { get; set; }
    public byte? MandatoryNationality { get; set; }
    public double? SupportEmployee { get; set; }
    public double? SupportCompany { get; set; }
    public double? PensionEmployee { get; set; }
    public double? PensionCompany { get; set; }
    public double? RiskEmployee { get; set; }
    public double? RiskCompany { get; set; }
    public byte? InsuranceLocal { get; set; }
    public byte? SCCalculateWay { get; set; }
    public byte? MinimumDaysToCalculateInCaseOfNewHire { get; set; }
    public double? MaximumInsuranceBasicSalary { get; set; }
    public double? ExemptionPercentage { get; set; }
    public double? MaximumExemption { get; set; }
    public double? MinimumInsuranceBasicSalary { get; set; }
    public double? InsuranceBasicSalaryFactor { get; set; }
    public string? ActivityStarted { get; set; }
    public string? TaxRegistrationNumber { get; set; }
    public bool CalculationIfAppointmentResignationInSameMonth { get; set; }
    public string? InsuranceStatus { get; set; }
    public bool Closed { get; set; }
    public string? Serial { get; set; }
    public bool AutomaticYearlyUpdatePercent { get; set; }
    public CreateModifyDto? Audit { get; set; }
    /// <summary>
    /// Holds a nested NationalityDto; the property is virtual, so a derived type can override it.
    /// </summary>
    public virtual NationalityDto? NationalityCodeNavigation { get; set; }



}


/// <summary>
/// The list shape has a non-nullable code plus the names, Serial and Closed, and its strings
/// default to empty rather than null.
/// </summary>
public class InsuranceTypeListDto
{
    public byte InsuranceCode { get; set; }
    public string Name { get; set; } = string.Empty;
    public string Arabic_Name { get; set; } = string.Empty;
    public string Serial { get; set; } = string.Empty;
    public bool Closed { get; set; }


}

/// <summary>
/// The grid shape adds Area, Office and CompanyName, which stay nullable, unlike the names and
/// Serial.
/// </summary>
public class InsuranceTypeGridDto
{
    public byte InsuranceCode { get; set; }
    public string Name { get; set; } = string.Empty;
    public string Arabic_Name { get; set; } = string.Empty;
    public string Serial { get; set; } = string.Empty;
    public bool Closed { get; set; }
    public string? Area { get; set; }
    public string? Office { get; set; }
    public string? CompanyName { get; set; }
}

/// <summary>
/// Extends QuickSearchDto with three optional byte filters, typed like SCCalculateWay,
/// MandatoryNationality and InsuranceLocal on the full DTO; each is null when not supplied.
/// </summary>
public class InsuranceTypeAPiSearchDto : QuickSearchDto
{
    public byte? ShrSCCalculateWay { get; set; }
    public byte? ShrMandatoryNationality { get; set; }
    public byte? ShrInsuranceLocal { get; set; }
}


/// <summary>
/// Because Name starts as string.Empty, NotNull fails only if a caller sets null explicitly. An
/// empty name fails with NameRequired, and one longer than NameMaxLength fails the length rule.
/// </summary>
public class InsuranceTypeValidator : AbstractValidator<InsuranceTypeDto>
{
    public InsuranceTypeValidator()
    {
        RuleFor(x => x.Name)
            .NotNull()
            .NotEmpty().WithMessage(HRCommonRes.NameRequired)
            .MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(
           string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

        // Arabic_Name follows the same chain, with its own limit and messages.
        RuleFor(x => x.Arabic_Name)
            .NotNull()
            .NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
            .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(
            string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

    }
}
