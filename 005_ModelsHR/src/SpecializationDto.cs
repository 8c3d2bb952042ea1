/*
 * Defines specializations in three shapes and a validator for the full shape. SpecializationDto
 * carries a nullable code and Audit data. The list and grid shapes hold the same code, Serial and
 * names with a non-nullable code and no audit data. SpecializationValidator requires Name and
 * Arabic_Name and caps their lengths, and it leaves the other properties unchecked.
 */
using SharedKernel.HR;
using SharedKernel.Global.Dto;
using FluentValidation;
using Models.HR.Resource;

namespace Models.HR
{
    public  class SpecializationDto
    {
        /// <summary>
        /// Nullable in the full shape so that it can be absent, while the list and grid shapes
        /// always hold an int.
        /// </summary>
        public int? SpecializationCode { get; set; }
        /// <summary>
        /// Serial is a string with no validation rule here.
        /// </summary>
        public string Serial { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public CreateModifyDto Audit { get; set; }
      
    }
    public  class SpecializationListDto
    {
        public int SpecializationCode { get; set; }
        public string Serial { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
       
    }
    public  class SpecializationGridDto
    {

        public int SpecializationCode { get; set; }
        public string Serial { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
    }
    public class SpecializationValidator : AbstractValidator<SpecializationDto>
    {
       
        public SpecializationValidator()
        {
            // The chain reports every failing check, so a null Name yields two identical messages
            // under the default cascade.
            RuleFor(x => x.Name)
                .NotNull().WithMessage(HRCommonRes.NameRequired).NotEmpty().WithMessage(HRCommonRes.NameRequired).MaximumLength(PropertiesLengthFields.NameMaxLength)
                .WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            // The limit comes from PropertiesLengthFields.Arabic_NameMaxLength and is measured in
            // string characters.
            RuleFor(x => x.Arabic_Name)
                .NotNull().WithMessage(HRCommonRes.Arabic_NameRequired).NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
                .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        }
    }
}
