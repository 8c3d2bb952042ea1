/*
 * FluentValidation rules for saving a health card: the employee, issue date and expiry date carry
 * required messages, and the expiry date may not fall before the issue date.
 */
using FluentValidation;
using Models.HR.Resource;

namespace Models.HR;

public class HealthCardValidator : AbstractValidator<HealthCardSaveDto>
{
    public HealthCardValidator()
    {
        RuleFor(x => x.EmployeeCode)
            .NotNull()
            .WithMessage(ValidatorRes.EmployeeIsRequiredMsg);

        RuleFor(x => x.IssueDate)
            .NotNull()
            .WithMessage(ValidatorRes.IssueDateIsRequiredMsg);

        RuleFor(x => x.ExpireDate)
            .NotNull()
            .WithMessage(ValidatorRes.ExpireDateIsRequiredMsg);

        // The ordering check runs only when neither date is default(DateTime), so an unset date
        // never triggers it. Equal issue and expiry dates pass, since the test is >=.
        RuleFor(x => x)
            .Must(x => x.ExpireDate >= x.IssueDate)
            .When(x => x.IssueDate != default && x.ExpireDate != default)
            .WithMessage(ValidatorRes.ExpireDateMustBeLaterThanIssueDateMsg);
    }
}
