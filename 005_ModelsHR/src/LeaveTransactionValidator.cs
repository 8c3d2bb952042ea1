/*
 * Rejects a leave transaction save whose employee code, serial or start date is null, each with
 * its own ValidatorRes message.
 */
using FluentValidation;
using Models.HR.Resource;

namespace Models.HR;

public class LeaveTransactionValidator : AbstractValidator<LeaveTransactionSaveDto>
{
    public LeaveTransactionValidator()
    {
        // NotNull fails only on null. All three rules are checked, so one call can report every
        // missing field.
        RuleFor(x => x.EmployeeCode)
            .NotNull()
            .WithMessage(ValidatorRes.EmployeeIsRequiredMsg);

        RuleFor(x => x.Serial)
            .NotNull()
            .WithMessage(ValidatorRes.SerialIsRequiredMsg);

        RuleFor(x => x.FromDate)
            .NotNull()
            .WithMessage(ValidatorRes.FromdateIsRequiredMsg);
    }
}
