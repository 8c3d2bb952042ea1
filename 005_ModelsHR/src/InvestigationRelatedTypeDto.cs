/*
 * Carries investigation-related type records in three shapes: a full DTO with audit data for
 * editing, a slim list shape of code and names, and a grid shape that adds the Closed flag. Only
 * the full DTO has a validator.
 */
using SharedKernel.Global.Dto;
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.HR;

namespace Models.HR;

public class InvestigationRelatedTypeDto
{
    public int? InvestigationRelatedCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public bool Closed { get; set; } = false;
    public CreateModifyDto Audit { get; set; }
}

public class InvestigationRelatedTypeListDto
{
    public int? InvestigationRelatedCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
}

public class InvestigationRelatedTypeGridDto
{
    public int? InvestigationRelatedCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public bool Closed { get; set; } = false;
}

public class InvestigationRelatedTypesValidator : AbstractValidator<InvestigationRelatedTypeDto>
{
    public InvestigationRelatedTypesValidator()
    {
        // WithMessage binds only to NotEmpty, so a null Name also yields FluentValidation's
        // default NotNull message alongside the resource message.
        RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(HRCommonRes.NameRequired).MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        // Arabic_Name gets the same checks against its own length limit.
        RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired).MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
    }
}
