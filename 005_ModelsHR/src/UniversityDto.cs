/*
 * Defines universities in three shapes and a validator for the full shape. UniversityDto has a
 * nullable code and Audit data. The list and grid shapes share the code, Serial and names with a
 * non-nullable code. UniversityValidator enforces the required and length rules on Name and
 * Arabic_Name, and no other property has a rule.
 */
using SharedKernel.HR;
using SharedKernel.Global.Dto;
using FluentValidation;
using Models.HR.Resource;

namespace Models.HR
{
    public  class UniversityDto
    {
        /// <summary>
        /// Nullable here, so a full DTO can be sent without a code. The list and grid shapes always
        /// carry an int.
        /// </summary>
        public int? UniversityCode { get; set; }
        /// <summary>
        /// Serial is free text with no rule attached in this file.
        /// </summary>
        public string Serial { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public CreateModifyDto Audit { get; set; }
      
    }
    public  class UniversityListDto
    {
        public int UniversityCode { get; set; }
        public string Serial { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
       
    }
    public  class UniversityGridDto
    {

        public int UniversityCode { get; set; }
        public string Serial { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
    }
    public class UniversityValidator : AbstractValidator<UniversityDto>
    {
       
        public UniversityValidator()
        {
            // Whitespace-only names fail NotEmpty. Over-long names fail MaximumLength, whose
            // message is formatted once, when the validator is built.
            RuleFor(x => x.Name)
                .NotNull().WithMessage(HRCommonRes.NameRequired).NotEmpty().WithMessage(HRCommonRes.NameRequired).MaximumLength(PropertiesLengthFields.NameMaxLength)
                .WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            // The same checks apply to Arabic_Name, with its own limit, Arabic_NameMaxLength.
            RuleFor(x => x.Arabic_Name)
                .NotNull().WithMessage(HRCommonRes.Arabic_NameRequired).NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
                .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        }
    }
}
