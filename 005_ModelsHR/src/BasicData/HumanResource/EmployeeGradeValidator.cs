/*
 * Validates EmployeeGradeDto with FluentValidation: Name and Arabic_Name must be non-null,
 * non-empty and within configured maximum lengths, with messages from HRCommonRes.
 */
using System;
using FluentValidation;
using Models.HR.BasicData.HumanResource;
using Models.HR.Resource;
using SharedKernel.HR;

namespace Models.HR.BasicData.HumanResource;
public class EmployeeGradeValidator : AbstractValidator<EmployeeGradeDto>
{
    public EmployeeGradeValidator()
    {
        // WithMessage applies only to the rule just before it, so NotNull keeps FluentValidation's
        // default message.
        RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(HRCommonRes.NameRequired)
                 .MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(String.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields._255_));

        RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
            .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(String.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields._255_));
    }
}
