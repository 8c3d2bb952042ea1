/*
 * Validates a HealthInsuranceTypeDto's two names against the 250-suffixed length constants;
 * entries in HealthInsuranceFamilyNavigation get no rules here.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.HR;

namespace Models.HR
{
    public class HealthInsuranceTypeValidator : AbstractValidator<HealthInsuranceTypeDto>
    {
        public HealthInsuranceTypeValidator()
        {
            // A null Name yields two failures, NotNull's default text and NameRequired, because
            // MaximumLength passes on null.
            RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(HRCommonRes.NameRequired)
                .MaximumLength(PropertiesLengthFields.NameMaxLength250).WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
               .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength250).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        }
    }
}
