/*
 * Checks only that Name, Serial and Arabic_Name are not null, reporting ValidatorRes messages, so
 * empty strings and strings of any length pass.
 */
using FluentValidation;
using Models.HR.Resource;

namespace Models.HR
{

    public class GeneralTerminatedReasonValidator : AbstractValidator<GeneralTerminatedReasonDto>
    {
        public GeneralTerminatedReasonValidator()
        {
            RuleFor(x => x.Name).NotNull().WithMessage(ValidatorRes.NameMsg);

            RuleFor(x => x.Serial).NotNull().WithMessage(ValidatorRes.SerialIsRequiredMsg);

            RuleFor(x => x.Arabic_Name).NotNull().WithMessage(ValidatorRes.ArabicNameMsg);

        }
    }
}
