// BankFileDesignValidator.cs
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.HR;

namespace Models.HR;

/// <summary>
/// Validates only the two name fields of BankFileDesignDto; the counts, flags and BankCondition
/// pass unchecked.
/// </summary>
public class BankFileDesignValidator : AbstractValidator<BankFileDesignDto>
{
    public BankFileDesignValidator()
    {

        // The name must be non-null and non-blank and fit within
        // PropertiesLengthFields.NameMaxLength; null or empty yields the required message.
        RuleFor(x => x.Name)
            .NotNull().WithMessage(HRCommonRes.NameRequired)
            .NotEmpty().WithMessage(HRCommonRes.NameRequired)
            .MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

        // Same rule for the Arabic name, bounded by PropertiesLengthFields.Arabic_NameMaxLength.
        RuleFor(x => x.Arabic_Name)
           .NotNull().WithMessage(HRCommonRes.Arabic_NameRequired)
           .NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
           .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));


    }

}
