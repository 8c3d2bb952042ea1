/*
 * Defines grades in three shapes and a validator for the full shape. GradeDto has a nullable code
 * and Audit data. The list and grid shapes hold the same code, Serial and names with a
 * non-nullable code and no audit data. GradeValidator enforces the required and length rules on
 * the two names only.
 */
using SharedKernel.HR;
using SharedKernel.Global.Dto;
using FluentValidation;
using Models.HR.Resource;

namespace Models.HR
{
    public  class GradeDto
    {
        /// <summary>
        /// Nullable so that a full DTO can be built without a code. The list and grid shapes always
        /// carry one.
        /// </summary>
        public int? GradeCode { get; set; }
        /// <summary>
        /// Serial is text, not a number, and GradeValidator sets no rule on it.
        /// </summary>
        public string Serial { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public CreateModifyDto Audit { get; set; }
      
    }
    public  class GradeListDto
    {
        public int GradeCode { get; set; }
        public string Serial { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
       
    }
    public  class GradeGridDto
    {

		public int GradeCode { get; set; }
        public string Serial { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
    }
    public class GradeValidator : AbstractValidator<GradeDto>
    {
       
        public GradeValidator()
        {
            // With the default cascade, a null Name produces two identical failures, one from
            // NotNull and one from NotEmpty. A name longer than NameMaxLength produces one
            // failure.
            RuleFor(x => x.Name)
                .NotNull().WithMessage(HRCommonRes.NameRequired).NotEmpty().WithMessage(HRCommonRes.NameRequired).MaximumLength(PropertiesLengthFields.NameMaxLength)
                .WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            // Arabic_Name goes through the same three checks against Arabic_NameMaxLength.
            RuleFor(x => x.Arabic_Name)
                .NotNull().WithMessage(HRCommonRes.Arabic_NameRequired).NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
                .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        }
    }
}
