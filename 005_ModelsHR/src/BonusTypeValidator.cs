/*
 * Rejects a BonusTypeDto whose Name or Arabic_Name is null, empty or longer than its
 * PropertiesLengthFields limit.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.HR;

namespace Models.HR;

public class BonusTypeValidator : AbstractValidator<BonusTypeDto>
{
    public BonusTypeValidator()
    {
        // WithMessage applies only to the check right before it, and the length message is
        // formatted once, when the validator is built.
        RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(HRCommonRes.NameRequired)
               .MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

        RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
                      .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
    }
}
