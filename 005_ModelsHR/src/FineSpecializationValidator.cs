/*
 * Validates FineSpecializationDto. Name and Arabic_Name must be non-null and not blank, and each
 * is capped at its length limit from PropertiesLengthFields. No other property of the DTO has a
 * rule here.
 */
using SharedKernel.HR;
using FluentValidation;
using Models.HR.Resource;

namespace Models.HR
{
    public class FineSpecializationValidator : AbstractValidator<FineSpecializationDto>
    {

        public FineSpecializationValidator()
        {
            // The required and length messages are localized strings from HRCommonRes, captured
            // when the validator is constructed.
            RuleFor(x => x.Name)
                .NotNull().WithMessage(HRCommonRes.NameRequired).NotEmpty().WithMessage(HRCommonRes.NameRequired).MaximumLength(PropertiesLengthFields.NameMaxLength)
                .WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            RuleFor(x => x.Arabic_Name)
                .NotNull().WithMessage(HRCommonRes.Arabic_NameRequired).NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
                .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        }
    }

}
