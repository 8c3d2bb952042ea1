/*
 * Holds nationality records in three shapes. Apart from the Audit field and whether the byte code
 * is nullable, they carry the same fields, including the country names, NationalityType and
 * MappingCode. Only the editable NationalityDto is validated, and only its two names are checked.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using SharedKernel.HR;

namespace Models.HR;

public class NationalityDto
{
    /// <summary>
    /// The byte range is 0 to 255. The code is nullable here, while list and grid rows use a plain
    /// byte that reads 0 when unset.
    /// </summary>
    public byte? NationalityCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public string Serial { get; set; }
    public string CountryName { get; set; }
    public string CountryArabic_Name { get; set; }
    public int? NationalityType { get; set; }
    public int? MappingCode { get; set; }
    public CreateModifyDto Audit { get; set; }
}

public class NationalityListDto
{
    public byte NationalityCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public string Serial { get; set; }
    public string CountryName { get; set; }
    public string CountryArabic_Name { get; set; }
    public int? NationalityType { get; set; }
    public int? MappingCode { get; set; }
}

public class NationalityGridDto
{
    public byte NationalityCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public string Serial { get; set; }
    public string CountryName { get; set; }
    public string CountryArabic_Name { get; set; }
    public int? NationalityType { get; set; }
    public int? MappingCode { get; set; }
}

public class NationalityValidator : AbstractValidator<NationalityDto>
{
    public NationalityValidator()
    {
        // Country names, Serial, NationalityType and MappingCode have no rules, so any value,
        // including null, passes validation for those fields.
        RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(HRCommonRes.NameRequired).MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired).MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
    }
}
