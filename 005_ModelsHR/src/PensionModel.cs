/*
 * Defines pension plan records with company and employee shares, each share paired with an int pay
 * code, plus a PayrollEffecta flag. PensionDto adds an Audit block, PensionGridDto repeats every
 * other field with a non-nullable code, and PensionListDto keeps only the code and names.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using SharedKernel.HR;

namespace Models.HR;

public class PensionDto
{
    public int? PensionCode { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    /// <summary>
    /// The three shares are nullable doubles, and the validator has no rule for them, so nothing
    /// here bounds their values.
    /// </summary>
    public double? CompanyShare { get; set; }
    public double? EmployeeShare { get; set; }
    public double? EmployeeShareAdd { get; set; }
    /// <summary>
    /// Each pay code sits beside the share with the same name prefix; both are nullable and neither
    /// is checked.
    /// </summary>
    public int? CompanySharePayCode { get; set; }
    public int? EmployeeSharePayCode { get; set; }
    public int? EmployeeShareAddPayCode { get; set; }
    public bool PayrollEffecta { get; set; }
    public bool Closed { get; set; }
    public string? Serial { get; set; }
    public CreateModifyDto? Audit { get; set; }

}
public class PensionListDto
{
    public int PensionCode { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }

}
public class PensionGridDto
{
    public int PensionCode { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    public double? CompanyShare { get; set; }
    public double? EmployeeShare { get; set; }
    public double? EmployeeShareAdd { get; set; }
    public int? CompanySharePayCode { get; set; }
    public int? EmployeeSharePayCode { get; set; }
    public int? EmployeeShareAddPayCode { get; set; }
    public bool PayrollEffecta { get; set; }
    public bool Closed { get; set; }
    public string? Serial { get; set; }

}
/// <summary>
/// Unlike the other validators in this group, the length checks use NameMaxLength250 and
/// Arabic_NameMaxLength250 as limits. The null and empty rules and the message formatting work the
/// same way.
/// </summary>
public class PensionValidator : AbstractValidator<PensionDto>
{
    public PensionValidator()
    {
        RuleFor(x => x.Name)
            .NotNull()
            .NotEmpty().WithMessage(HRCommonRes.NameRequired)
            .MaximumLength(PropertiesLengthFields.NameMaxLength250).WithMessage(
            string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

        RuleFor(x => x.Arabic_Name)
            .NotNull()
            .NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
            .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength250).WithMessage(
            string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

    }
}
