/*
 * Applies the criminal investigation card's rules to the health ID card save form. The card number
 * and HealthIDTypeCode are not checked.
 */
using FluentValidation;
using Models.HR.Resource;

namespace Models.HR
{
    public class EmployeeHealthIDCardValidator : AbstractValidator<EmployeeHealthIDCardSaveDto>
    {
        public EmployeeHealthIDCardValidator()
        {
            RuleFor(x => x.EmployeeCode)
                .NotNull().WithMessage(ValidatorRes.EmployeeIsRequiredMsg);
            RuleFor(x => x.IssueDate)
               .NotNull().WithMessage(ValidatorRes.IssueDateIsRequiredMsg);
            RuleFor(x => x.ExpireDate)
               .NotNull().WithMessage(ValidatorRes.ExpireDateIsRequiredMsg);
            // Runs only when both dates are set, so a missing date reports only its NotNull
            // message. Equal dates pass.
            RuleFor(x => x)
               .Must(x => x.ExpireDate >= x.IssueDate)
               .When(x => x.IssueDate.HasValue && x.ExpireDate.HasValue)
               .WithMessage(ValidatorRes.ExpireDateMustBeLaterThanIssueDateMsg);
        }
    }
}
