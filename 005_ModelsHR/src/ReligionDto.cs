/*
 * Describes religion records keyed by a nullable byte code, so codes range from 0 to 255, in full,
 * grid and list shapes. ReligionValidator requires both names on the full ReligionDto and caps
 * them at NameMaxLength and Arabic_NameMaxLength.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using SharedKernel.HR;

namespace Models.HR
{
    public class ReligionDto
    {
        public byte? ReligionCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public CreateModifyDto Audit { get; set; }
    }
    /// <summary>
    /// The grid and list shapes hold the same three fields. Only ReligionDto carries Audit.
    /// </summary>
    public class ReligionGridDto
    {
        public byte? ReligionCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
    }
    public class ReligionListDto
    {
        public byte? ReligionCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
    }

    public class ReligionValidator : AbstractValidator<ReligionDto>
    {
        public ReligionValidator()
        {
            // A null, empty or whitespace Name fails. A Name longer than NameMaxLength fails with
            // the formatted NameExceededMaxLength message.
            RuleFor(x => x.Name)
                .NotNull()
                .NotEmpty()
                .WithMessage(HRCommonRes.NameRequired)
                .MaximumLength(PropertiesLengthFields.NameMaxLength)
                .WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            RuleFor(x => x.Arabic_Name)
                .NotNull()
                .NotEmpty()
                .WithMessage(HRCommonRes.Arabic_NameRequired)
                .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength)
                .WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        }
    }
}
