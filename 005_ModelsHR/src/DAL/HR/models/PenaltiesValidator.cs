/*
 * Checks a PenaltiesSaveDto before saving. EmployeeCode, Serial and Date must each be present and
 * report their own resource message if not; no other field is checked.
 */
using FluentValidation;
using Models.HR.Resource;

namespace DAL.HR.models
{
    /// <summary>
    /// Validation rules for PenaltiesSaveDto
    /// </summary>
    public class PenaltiesValidator : AbstractValidator<PenaltiesSaveDto>
    {
        public PenaltiesValidator()
        {
            RuleFor(x => x.EmployeeCode)
                .NotNull()
                .WithMessage(ValidatorRes.EmployeeIsRequiredMsg);
            
            RuleFor(x => x.Serial)
                .NotNull()
                .WithMessage(ValidatorRes.SerialIsRequiredMsg);
            
            RuleFor(x => x.Date)
                .NotNull()
                .WithMessage(ValidatorRes.ToDateIsRequiredMsg);
        }
    }
}
