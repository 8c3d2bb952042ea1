/*
 * Defines marital status records in three shapes plus a validator. MaritalStatusDto has a nullable
 * byte code and Audit. The list shape drops Serial and Closed, the grid shape keeps them, and the
 * validator checks both names against the shared length limits.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using SharedKernel.HR;

namespace Models.HR;

public class MaritalStatusDto
{
    public byte? MaritalCode { get; set; }
    public string? Serial { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    public bool Closed { get; set; }
    public CreateModifyDto? Audit { get; set; }

}
public class MaritalStatusListDto
{
    public byte MaritalCode { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }


}
public class MaritalStatusGridDto
{
    public byte MaritalCode { get; set; }
    public string? Serial { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    public bool Closed { get; set; }

}
/// <summary>
/// A null name fails both NotNull, with the default message, and NotEmpty, with NameRequired. A
/// name over NameMaxLength fails MaximumLength with a message formatted when the validator is
/// built, and Arabic_Name is checked the same way.
/// </summary>
public class MaritalStatusValidator : AbstractValidator<MaritalStatusDto>
{
    public MaritalStatusValidator()
    {
        RuleFor(x => x.Name)
            .NotNull()
            .NotEmpty().WithMessage(HRCommonRes.NameRequired)
            .MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(
            string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

        RuleFor(x => x.Arabic_Name)
            .NotNull()
            .NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
            .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(
            string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

    }
}
