/*
 * Checks a PromotionReasonDto before it is accepted. Name and Arabic_Name must both be present,
 * and each must fit within its NameMaxLength250 or Arabic_NameMaxLength250 limit from
 * PropertiesLengthFields.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using SharedKernel.HR;

namespace Models.HR
{
    public class PromotionReasonsValidator : AbstractValidator<PromotionReasonDto>
    {
        public PromotionReasonsValidator()
        {
            // NotEmpty also rejects empty and whitespace-only text. The first WithMessage attaches
            // only to NotEmpty, so a NotNull failure keeps the library's default message. A null
            // value passes MaximumLength, which skips nulls.
            RuleFor(x => x.Name)
                .NotNull()
                .NotEmpty()
                .WithMessage(HRCommonRes.NameRequired)
                .MaximumLength(PropertiesLengthFields.NameMaxLength250)
                .WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            RuleFor(x => x.Arabic_Name)
                .NotNull()
                .NotEmpty()
                .WithMessage(HRCommonRes.Arabic_NameRequired)
                .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength250)
                .WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        }
    }
}
