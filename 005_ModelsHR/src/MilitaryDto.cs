/*
 * Defines military records for editing, listing and grid display, all keyed by a byte code, with a
 * validator that requires both names on the editable form.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using SharedKernel.HR;

namespace Models.HR;

public class MilitaryDto
{
    /// <summary>
    /// A byte code limits the range to 0 through 255; the nullable form lets the edit DTO carry no
    /// code.
    /// </summary>
    public byte? MilitaryCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public string Serial { get; set; }
    public CreateModifyDto Audit { get; set; }
}

public class MilitaryListDto
{
    public byte MilitaryCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public string Serial { get; set; }
}

public class MilitaryGridDto
{
    public byte MilitaryCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public string Serial { get; set; }
}

public class MilitaryValidator : AbstractValidator<MilitaryDto>
{
    public MilitaryValidator()
    {
        // A Name longer than NameMaxLength fails MaximumLength; Serial has no rule.
        RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(HRCommonRes.NameRequired).MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired).MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
    }
}
