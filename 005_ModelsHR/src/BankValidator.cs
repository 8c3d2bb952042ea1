// BankValidator.cs
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.HR;

namespace Models.HR;

/// <summary>
/// Validates only Name and Arabic_Name of BankDto; the account numbers, codes and flags pass
/// unchecked.
/// </summary>
public class BankValidator : AbstractValidator<BankDto>
{
    public BankValidator()
    {

        // The name must be non-null and non-blank and fit within
        // PropertiesLengthFields.NameMaxLength.
        RuleFor(x => x.Name)
            .NotNull().WithMessage(HRCommonRes.NameRequired)
            .NotEmpty().WithMessage(HRCommonRes.NameRequired)
            .MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

        // The Arabic name follows the same rule with its own length bound, Arabic_NameMaxLength.
        RuleFor(x => x.Arabic_Name)
           .NotNull().WithMessage(HRCommonRes.Arabic_NameRequired)
           .NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
           .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));


    }

}
