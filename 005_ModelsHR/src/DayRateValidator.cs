/*
 * Rejects a DayRateDto whose Name or Arabic_Name is null, empty, whitespace-only or longer than
 * the NameMaxLength and Arabic_NameMaxLength limits.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.HR;

namespace Models.HR
{
    public class DayRateValidator : AbstractValidator<DayRateDto>
    {
        public DayRateValidator()
        {
            // A null Name fails both NotNull and NotEmpty, because the chain keeps running after a
            // failure, so two errors are reported.
            RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(HRCommonRes.NameRequired)
                .MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
               .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

        }
    }
}
