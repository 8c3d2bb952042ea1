/*
 * FluentValidation rules for saving a keeping record: required messages for employee, serial and
 * start date, plus two rules tying the retrieve date to the Retrieve flag and to FromDate.
 */
using FluentValidation;
using Models.HR.Resource;

namespace Models.HR;

public class KeepingValidator : AbstractValidator<KeepingSaveDto>
{
    public KeepingValidator()
    {
        RuleFor(x => x.EmployeeCode)
            .NotNull()
            .WithMessage(ValidatorRes.EmployeeIsRequiredMsg);
        
        RuleFor(x => x.Serial)
            .NotNull()
            .WithMessage(ValidatorRes.SerialIsRequiredMsg);
        
        RuleFor(x => x.FromDate)
            .NotNull()
            .WithMessage(ValidatorRes.FromdateIsRequiredMsg);
        
        // Required only when Retrieve is true; a null Retrieve counts as false, so no date is
        // demanded.
        RuleFor(x => x.RetrieveDate)
            .NotNull()
            .When(x => x.Retrieve.GetValueOrDefault())
            .WithMessage(HRCommonRes.MsgEnterRetrieveDate);
        
        // Applies whenever a retrieve date is given, even if Retrieve is false or null. A date
        // equal to FromDate passes.
        RuleFor(x => x.RetrieveDate)
            .GreaterThanOrEqualTo(x => x.FromDate)
            .When(x => x.RetrieveDate.HasValue)
            .WithMessage(HRCommonRes.MsgRetrieveDateMustGraterThanFromDate);
    }
}
