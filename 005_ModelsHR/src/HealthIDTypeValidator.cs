/*
 * Validates the two names of a HealthIDTypeDto with the same rule chain as the other HR
 * validators; the code, Closed and Audit fields pass unchecked.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.HR;

namespace Models.HR
{
    public class HealthIDTypeValidator : AbstractValidator<HealthIDTypeDto>
    {
        public HealthIDTypeValidator()
        {
            // string.Format runs in the constructor, so the length message is fixed when the
            // validator instance is created.
            RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(HRCommonRes.NameRequired)
                .MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
               .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        }
    }
}
