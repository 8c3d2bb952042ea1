/*
 * Defines tax sheet records in three shapes plus a validator, and each full or grid record points
 * to a template through an int TaxSheetTemplateCode. The list shape differs from the others: it
 * has a nullable code and a single TaxSheetName instead of two names.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using SharedKernel.HR;

namespace Models.HR;

public class TaxSheetDto
{
    public int? TaxSheetCode { get; set; }
    public string? Serial { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    public int TaxSheetTemplateCode { get; set; }
    public bool Closed { get; set; }
    public CreateModifyDto? Audit { get; set; }

}


public class TaxSheetListDto
{
    public int? TaxSheetCode { get; set; }
    public string? TaxSheetName { get; set; }

}

public class TaxSheetGridDto
{
    public int TaxSheetCode { get; set; }
    public string? Serial { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    public int TaxSheetTemplateCode { get; set; }
    public bool Closed { get; set; }

}

public class TaxSheetValidator : AbstractValidator<TaxSheetDto>
{
    public TaxSheetValidator()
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

        // TaxSheetTemplateCode is a non-nullable int, so NotNull can never fail. NotEmpty fails
        // only on the default 0: a DTO built without setting the code reports
        // TaxSheetTemplateRequired, while a code of 5 passes.
        RuleFor(x => x.TaxSheetTemplateCode)
            .NotNull()
            .NotEmpty().WithMessage(HRCommonRes.TaxSheetTemplateRequired);

    }
}
