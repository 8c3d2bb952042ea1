/*
 * Models penalty categories as an editable DTO with audit data, a grid row and a list item, each
 * carrying the Closed flag and category serial. A validator on the editable DTO requires both
 * names and limits their length.
 */
using System;
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using SharedKernel.HR;

namespace Models.HR;

public class PenaltyCategoriesDto
{
    public int? PenaltyCategoryCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    /// <summary>
    /// موقوف
    /// </summary>
    public bool? Closed { get; set; } = false;
    public DateTime? MDT { get; set; }
    public string PenaltyCategoriesSerial { get; set; }
    public CreateModifyDto Audit { get; set; }
}

public class PenaltyCategoriesGridDto
{
    /// <summary>
    /// A plain int, so a grid row without a set code holds 0.
    /// </summary>
    public int PenaltyCategoryCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    /// <summary>
    /// Nullable with a false default, so it can hold true, false or null; a null assigned
    /// explicitly replaces the default.
    /// </summary>
    public bool? Closed { get; set; } = false;
    public string PenaltyCategoriesSerial { get; set; }
}

public class PenaltyCategoriesListDto
{
    public int PenaltyCategoryCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    /// <summary>
    /// موقوف
    /// </summary>
    public bool? Closed { get; set; } = false;
    public string PenaltyCategoriesSerial { get; set; }
}

public class PenaltyCategoriesValidator : AbstractValidator<PenaltyCategoriesDto>
{
    public PenaltyCategoriesValidator()
    {
        // A name of exactly NameMaxLength characters passes; one character more fails
        // MaximumLength.
        RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(HRCommonRes.NameRequired).MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired).MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
    }
}
