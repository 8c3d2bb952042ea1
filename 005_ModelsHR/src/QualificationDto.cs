/*
 * Defines qualifications in three shapes and a validator for the full shape. QualificationDto
 * links to an education type by code and by a nested EducationTypeDto, and carries Audit data. The
 * grid shape keeps the code, MainGrade, Serial and education type, but not Audit. The list shape
 * has only the code and names. QualificationValidator checks only the two names.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using SharedKernel.HR;

namespace Models.HR
{
    public class QualificationDto
    {
        public int? QualificationCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        /// <summary>
        /// A nullable short, so when it is set it ranges from -32768 to 32767.
        /// </summary>
        public short? MainGrade { get; set; }
        /// <summary>
        /// A non-nullable int, so a DTO that omits it carries 0 rather than null.
        /// </summary>
        public int EducationTypeCode { get; set; }
        public string Serial { get; set; }
        /// <summary>
        /// The nested education type sits beside EducationTypeCode. Nothing in this class keeps the
        /// two in step.
        /// </summary>
        public EducationTypeDto EducationTypeNavigation { get; set; }
        public CreateModifyDto Audit { get; set; }
       
    }

    public class QualificationListDto
    {
        public int QualificationCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        
    }
    /// <summary>
    /// Unlike the grid shapes of the other records, this one keeps a nullable code and includes the
    /// navigation object.
    /// </summary>
    public class QualificationGridDto
    {
        public int? QualificationCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public short? MainGrade { get; set; }
        public int EducationTypeCode { get; set; }
        public string Serial { get; set; }
        public EducationTypeDto EducationTypeNavigation { get; set; }
    }
    public class QualificationValidator : AbstractValidator<QualificationDto>
    {
       
        public QualificationValidator()
        {
            // The failure messages come from HRCommonRes resources and are captured as strings at
            // construction.
            RuleFor(x => x.Name)
                .NotNull().WithMessage(HRCommonRes.NameRequired).NotEmpty().WithMessage(HRCommonRes.NameRequired).MaximumLength(PropertiesLengthFields.NameMaxLength)
                .WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            // A null Arabic_Name fails the two required checks and skips MaximumLength, which
            // ignores null values.
            RuleFor(x => x.Arabic_Name)
                .NotNull().WithMessage(HRCommonRes.Arabic_NameRequired).NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
                .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        }
    }
}
