/*
 * Validates an InsurerDto by requiring Name and Arabic_Name to be non-blank and within their
 * length limits, using messages from the HR resources.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.HR;

namespace Models.HR;

public class InsurerValidator : AbstractValidator<InsurerDto>
{
    public InsurerValidator()
    {
        // A whitespace-only Name fails NotEmpty; a null Name fails both NotNull and NotEmpty.
        RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(HRCommonRes.NameRequired).MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired).MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
    }
}
