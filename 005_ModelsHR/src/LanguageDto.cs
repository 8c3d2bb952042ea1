/*
 * Defines languages in three shapes and a validator for the full shape. LanguageDto carries a
 * nullable code and Audit data. The list and grid shapes repeat the code, Serial and names with a
 * non-nullable code. LanguageValidator requires both names and limits their length, and it leaves
 * Serial and Audit unchecked.
 */
using SharedKernel.HR;
using SharedKernel.Global.Dto;
using FluentValidation;
using Models.HR.Resource;

namespace Models.HR
{
    public  class LanguageDto
    {
        /// <summary>
        /// A nullable int here, while LanguageListDto and LanguageGridDto use a plain int.
        /// </summary>
        public int? LanguageCode { get; set; }
        /// <summary>
        /// Stored as text. No rule in this file constrains its content.
        /// </summary>
        public string Serial { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public CreateModifyDto Audit { get; set; }
      
    }
    public  class LanguageListDto
    {
        public int LanguageCode { get; set; }
        public string Serial { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
       
    }
    public  class LanguageGridDto
    {

        public int LanguageCode { get; set; }
        public string Serial { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
    }
    public class LanguageValidator : AbstractValidator<LanguageDto>
    {
       
        public LanguageValidator()
        {
            // NotEmpty also rejects whitespace-only input such as "  ", which NotNull alone would
            // let through.
            RuleFor(x => x.Name)
                .NotNull().WithMessage(HRCommonRes.NameRequired).NotEmpty().WithMessage(HRCommonRes.NameRequired).MaximumLength(PropertiesLengthFields.NameMaxLength)
                .WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            // The message for an over-long Arabic_Name is built with string.Format when the
            // constructor runs, so its text is fixed for the lifetime of the validator.
            RuleFor(x => x.Arabic_Name)
                .NotNull().WithMessage(HRCommonRes.Arabic_NameRequired).NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
                .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        }
    }
}
