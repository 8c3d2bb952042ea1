/*
 * Describes keeping types as an editable DTO with audit data, a grid row and a code-and-name list
 * item, plus a validator for the editable form.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.Global.Dto;

namespace Models.HR;

public class KeepingTypeDto
{
    /// <summary>
    /// Nullable here, while the grid and list shapes use a plain int, so those shapes always hold a
    /// code value.
    /// </summary>
    public int? KeepingTypeCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public string Serial { get; set; }
    /// <summary>
    /// موقوف
    /// </summary>
    public bool? Closed { get; set; } = false;
    public int? CentralCode { get; set; }
    public CreateModifyDto Audit { get; set; }
}

public class KeepingTypeGridDto
{
    public int KeepingTypeCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public string Serial { get; set; }
    /// <summary>
    /// موقوف
    /// </summary>
    public bool? Closed { get; set; } = false;
    public int? CentralCode { get; set; }
}
public class KeepingTypeListDto
{
    public int KeepingTypeCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
}

public class KeepingTypeValidator : AbstractValidator<KeepingTypeDto>
{
    public KeepingTypeValidator()
    {
        // Only NotNull is applied, so an empty or whitespace string passes for Name, Serial and
        // Arabic_Name.
        RuleFor(x => x.Name).NotNull().WithMessage(ValidatorRes.NameMsg);
        RuleFor(x => x.Serial).NotNull().WithMessage(ValidatorRes.SerialIsRequiredMsg);
        RuleFor(x => x.Arabic_Name).NotNull().WithMessage(ValidatorRes.ArabicNameMsg);
    }
}
