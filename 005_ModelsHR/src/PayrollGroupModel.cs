/*
 * Defines payroll group records in the same pattern as marital status but keyed by an int code.
 * The Dto has a nullable code and Audit, the list shape has only the code and names, the grid
 * shape adds Serial and Closed, and PayrollGroupValidator checks both names.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using SharedKernel.HR;

namespace Models.HR;

public class PayrollGroupDto
{
    public int? PayrollGroupCode { get; set; }
    public string? Serial { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    public bool Closed { get; set; }
    public CreateModifyDto? Audit { get; set; }

}
public class PayrollGroupListDto
{
    public int PayrollGroupCode { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }


}
public class PayrollGroupGridDto
{
    public int PayrollGroupCode { get; set; }
    public string? Serial { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    public bool Closed { get; set; }

}
/// <summary>
/// Each name must be non-null, non-empty and within its max length. An empty string fails only
/// NotEmpty and reports NameRequired or Arabic_NameRequired, while null also trips NotNull with the
/// library's default message.
/// </summary>
public class PayrollGroupValidator : AbstractValidator<PayrollGroupDto>
{
    public PayrollGroupValidator()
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
