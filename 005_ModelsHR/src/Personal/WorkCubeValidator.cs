/*
 * Validates WorkCubeSaveDto before saving, attaching a resource message to each failed rule.
 */
using FluentValidation;
using Models.HR.Resource;

namespace Models.HR.Personal;

public class WorkCubeValidator : AbstractValidator<WorkCubeSaveDto>
{
    public WorkCubeValidator()
    {

        RuleFor(x => x.EmployeeCode).GreaterThan(0).WithMessage(ValidatorRes.EmployeeCodeRequired);
        // NotNull only rejects missing values: an empty issue number or place passes, unlike the
        // NotEmpty checks in MilitaryDataValidator.
        RuleFor(x => x.CubeIssueDate).NotNull().WithMessage(HRCommonRes.CubeIssueDateRequired);
        RuleFor(x => x.CubeIssueNumber).NotNull().WithMessage(HRCommonRes.CubeIssueNumberRequired);
        RuleFor(x => x.CubeIssuePlace).NotNull().WithMessage(HRCommonRes.CubeIssuePlaceRequired);

    }
}
