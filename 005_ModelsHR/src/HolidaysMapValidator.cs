/*
 * Applies name rules only to a HolidaysMapDto: Name and Arabic_Name must be present, not blank and
 * within the length limits, while dates, Type and MyYear pass unchecked.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.HR;

namespace Models.HR
{
    public class HolidaysMapValidator : AbstractValidator<HolidaysMapDto>
    {
        public HolidaysMapValidator()
        {
            // An empty Name fails only NotEmpty, while NotNull and MaximumLength pass.
            RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(HRCommonRes.NameRequired)
                .MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
               .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        }
    }
}
