/*
 * Validates only the two names of a DocumentsTypesDto; CentralCode, Serial and MDT are never
 * checked, so any value passes, null included.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.HR;

namespace Models.HR
{
    public class DocumentsTypesValidator : AbstractValidator<DocumentsTypesDto>
    {
        public DocumentsTypesValidator()
        {
            // NotNull keeps FluentValidation's default message, because WithMessage here applies
            // only to NotEmpty.
            RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(HRCommonRes.NameRequired)
                .MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
               .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        }
    }
}
