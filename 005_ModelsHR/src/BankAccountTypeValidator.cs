// BankAccountTypeValidator.cs
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.HR;

namespace Models.HR;

/// <summary>
/// Validates only the two name fields of BankAccountTypeDto; code, serial and audit data pass
/// unchecked.
/// </summary>
public class BankAccountTypeValidator : AbstractValidator<BankAccountTypeDto>
{
    public BankAccountTypeValidator()
    {

        // The name must be non-null and non-blank and fit within
        // PropertiesLengthFields.NameMaxLength; a null or empty value yields the required message.
        RuleFor(x => x.Name)
            .NotNull().WithMessage(HRCommonRes.NameRequired)
            .NotEmpty().WithMessage(HRCommonRes.NameRequired)
            .MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

        // Same rule for the Arabic name, with its length bounded by
        // PropertiesLengthFields.Arabic_NameMaxLength.
        RuleFor(x => x.Arabic_Name)
           .NotNull().WithMessage(HRCommonRes.Arabic_NameRequired)
           .NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
           .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));


    }

}
