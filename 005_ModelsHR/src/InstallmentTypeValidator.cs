/*
 * Rejects an InstallmentTypeDto whose Name or Arabic_Name is null, empty or beyond its
 * PropertiesLengthFields limit; Serial is not checked.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.HR;

namespace Models.HR;

public class InstallmentTypeValidator : AbstractValidator<InstallmentTypeDto>
{
    public InstallmentTypeValidator()
    {
        // A null name fails both NotNull and NotEmpty under the default cascade, and only the
        // NotEmpty failure uses the HRCommonRes text.
        RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(HRCommonRes.NameRequired)
               .MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

        RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
                      .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
    }
}
