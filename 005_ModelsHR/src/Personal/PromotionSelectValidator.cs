/*
 * Checks that a PromotionSelectDto names an employee, a reason and a date. NotNull only rejects
 * missing values, so a code of 0 passes.
 */
using FluentValidation;
using Models.HR.Resource;

namespace Models.HR.Personal;

public class PromotionSelectValidator : AbstractValidator<PromotionSelectDto>
{
    public PromotionSelectValidator()
    {
        RuleFor(x => x.EmployeeCode).NotNull().WithMessage(ValidatorRes.EmployeeCodeRequired);
        RuleFor(x => x.PromotionReasonCode).NotNull().WithMessage(ValidatorRes.PromotionReasonCodeRequired);
        RuleFor(x => x.PromotionDate).NotNull().WithMessage(ValidatorRes.PromotionDateRequired);
    }
}
