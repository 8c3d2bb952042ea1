/*
 * Defines the data carried for a work quit type: an editable form with an optional code, names, a
 * closed flag, a serial and audit data. It also defines list and grid projections that carry the
 * same fields without audit data and with a non-nullable code. A FluentValidation validator checks
 * that both names are present, not blank and within their length caps.
 */
using SharedKernel.Global.Dto;
using SharedKernel.HR;
using Models.HR.Resource;
using FluentValidation;

namespace Models.HR
{
    public class WorkQuitTypesDto
    {
        public int? WorkQuitTypeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public bool? Closed { get; set; }
        public string? Serial { get; set; }
        public CreateModifyDto? Audit { get; set; }
    }

    /// <summary>
    /// Same members as the grid projection in a different order; both read a missing code as 0.
    /// </summary>
    public class WorkQuitTypesListDto
    {
        public int WorkQuitTypeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string? Serial { get; set; }
        public bool? Closed { get; set; }
    }

    public class WorkQuitTypesGridDto
    {
        public int WorkQuitTypeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public bool? Closed { get; set; }
        public string? Serial { get; set; }
    }

    public class WorkQuitTypesValidator : AbstractValidator<WorkQuitTypesDto>
    {
        public WorkQuitTypesValidator()
        {
            // NotEmpty also rejects whitespace-only names such as " ", which NotNull alone lets
            // through.
            RuleFor(x => x.Name).NotNull().WithMessage(HRCommonRes.NameRequired).NotEmpty().WithMessage(HRCommonRes.NameRequired).MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            RuleFor(x => x.Arabic_Name).NotNull().WithMessage(HRCommonRes.Arabic_NameRequired).NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired).MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        }
    }
}
