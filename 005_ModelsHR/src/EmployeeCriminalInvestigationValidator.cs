/*
 * Rejects a save form that lacks an employee, an issue date or an expire date, or whose expiry
 * comes before its issue date.
 */
using FluentValidation;
using Models.HR.Resource;

namespace Models.HR
{
    public class EmployeeCriminalInvestigationValidator : AbstractValidator<EmployeeCriminalInvestigationSaveDto>
    {
        public EmployeeCriminalInvestigationValidator()
        {
            RuleFor(x => x.EmployeeCode)
                .NotNull().WithMessage(ValidatorRes.EmployeeIsRequiredMsg);
            RuleFor(x => x.IssueDate)
               .NotNull().WithMessage(ValidatorRes.IssueDateIsRequiredMsg);
            RuleFor(x => x.ExpireDate)
               .NotNull().WithMessage(ValidatorRes.ExpireDateIsRequiredMsg);
            // The When guard keeps a null date, for which the lifted >= yields false, from adding
            // this error on top of its NotNull error. Equal dates pass.
            RuleFor(x => x)
               .Must(x => x.ExpireDate >= x.IssueDate)
               .When(x => x.IssueDate.HasValue && x.ExpireDate.HasValue)
               .WithMessage(ValidatorRes.ExpireDateMustBeLaterThanIssueDateMsg);
        }
    }
}
