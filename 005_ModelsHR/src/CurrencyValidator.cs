/*
 * Rejects a CurrencyDto whose Name or Arabic_Name is null, empty or over its
 * PropertiesLengthFields limit; rate and code are not checked.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.HR;

namespace Models.HR;

public class CurrencyValidator : AbstractValidator<CurrencyDto>
{
    public CurrencyValidator()
    {
        // The resource messages attach to NotEmpty and MaximumLength only, and the length text is
        // fixed when the validator is constructed.
        RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(HRCommonRes.NameRequired)
               .MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

        RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
                      .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
    }
}
