/*
 * Requires Name and Arabic_Name to be present, non-empty and no longer than their limits in
 * PropertiesLengthFields.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.HR;

namespace Models.HR
{
    public class VacationCalculationMethodsValidator : AbstractValidator<VacationCalculationMethodsDto>
    {
        public VacationCalculationMethodsValidator()
        {
            // NotEmpty also rejects strings made only of whitespace. MaximumLength lets a null
            // value pass, which leaves null to the two checks before it.
            RuleFor(x => x.Name)
                .NotNull().WithMessage(HRCommonRes.NameRequired)
                .NotEmpty().WithMessage(HRCommonRes.NameRequired)
                .MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            RuleFor(x => x.Arabic_Name)
                .NotNull().WithMessage(HRCommonRes.Arabic_NameRequired)
                .NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
                .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        }
    }
}
