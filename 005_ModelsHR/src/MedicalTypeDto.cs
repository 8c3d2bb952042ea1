/*
 * Models medical types. The editable DTO and the grid both carry the balance settings and
 * eligibility flags, while the list DTO keeps only the code and names. MedicalTypeValidator checks
 * just the editable DTO's two names, so BalanceCalculateType, DefaultBalancePerYear and the flags
 * reach callers unchecked.
 */
using System;
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using SharedKernel.HR;
using DALTATO.ExtensionMethods;

namespace Models.HR;

public class MedicalTypeDto
{
    public int? MedicalTypeCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public int? BalanceCalculateType { get; set; }
    public double? DefaultBalancePerYear { get; set; }
    /// <summary>
    /// All five flags default to false, so a caller that omits them gets every flag off.
    /// </summary>
    public bool ForFemaleOnly { get; set; } = false;
    public bool ForMarriedOnly { get; set; } = false;
    public bool CreateBalance { get; set; } = false;
    public bool OnceOnly { get; set; } = false;
    public bool WithFirstCreateOnly { get; set; } = false;
    public CreateModifyDto Audit { get; set; }
}

public class MedicalTypeListDto
{
    public int MedicalTypeCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
}

public class MedicalTypeGridDto
{
    public int MedicalTypeCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public int? BalanceCalculateType { get; set; }
    /// <summary>
    /// A nullable double, so a grid row can show no default balance instead of zero.
    /// </summary>
    public double? DefaultBalancePerYear { get; set; }
    public bool ForFemaleOnly { get; set; } = false;
    public bool ForMarriedOnly { get; set; } = false;
    public bool CreateBalance { get; set; } = false;
    public bool OnceOnly { get; set; } = false;
    public bool WithFirstCreateOnly { get; set; } = false;
}

public class MedicalTypeValidator : AbstractValidator<MedicalTypeDto>
{
    public MedicalTypeValidator()
    {
        // Every validator in the chain runs, so a null name reports both NotNull and NotEmpty
        // failures; MaximumLength skips null values.
        RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(HRCommonRes.NameRequired).MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(String.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired).MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(String.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
    }
}
