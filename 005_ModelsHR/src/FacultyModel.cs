/*
 * Defines faculty records in three shapes and validates the editable one. FacultyDto has a
 * nullable code and an Audit block, while FacultyListDto and FacultyGridDto have a non-nullable
 * code and the two names. FacultyValidator checks both names of a FacultyDto.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using SharedKernel.HR;

namespace Models.HR;

public class FacultyDto
{
    public int? FacultyCode { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    public CreateModifyDto? Audit { get; set; }

}
public class FacultyListDto
{
    public int FacultyCode { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }


}
public class FacultyGridDto
{
    public int FacultyCode { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
}
public class FacultyValidator : AbstractValidator<FacultyDto>
{
    public FacultyValidator()
    {
        // NotNull has no custom message, so under FluentValidation's default continue cascade a
        // null Name fails twice: once with the library's default text and once with NameRequired.
        // The max-length message is formatted once, when the validator is constructed.
        RuleFor(x => x.Name)
            .NotNull()
            .NotEmpty().WithMessage(HRCommonRes.NameRequired)
            .MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(
            string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

        // Arabic_Name goes through the same chain, with its own length limit and resource
        // messages.
        RuleFor(x => x.Arabic_Name)
            .NotNull()
            .NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
            .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(
            string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

    }
}
