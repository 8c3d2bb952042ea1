/*
 * Defines the bus direction records in three shapes, plus a FluentValidation validator for the
 * full shape. The full BusDirectionsDto has a nullable code and Audit data. The list and grid
 * shapes carry the same fields with a non-nullable int code and no audit data.
 * BusDirectionsValidator checks only the two name properties of BusDirectionsDto.
 */
using SharedKernel.HR;
using SharedKernel.Global.Dto;
using FluentValidation;
using Models.HR.Resource;


namespace Models.HR
{
    public class BusDirectionsDto
    {
        /// <summary>
        /// Nullable here, unlike the list and grid shapes, so a full DTO can exist before it has a
        /// code.
        /// </summary>
        public int? DirectionCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        /// <summary>
        /// A nullable byte, so when it is set it holds a value from 0 to 255.
        /// </summary>
        public byte? FormOrTo { get; set; }
        public CreateModifyDto Audit { get; set; }

    }
    public class BusDirectionsListDto
    {
        public int DirectionCode { get; set; }
        public string Name { get; set; }
        public byte? FormOrTo { get; set; }
        public string Arabic_Name { get; set; }
        

    }
    public class BusDirectionsGridDto
    {

        public int DirectionCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public byte? FormOrTo { get; set; }

    }
   
    /// <summary>
    /// Other properties, including FormOrTo and Audit, have no rule in this validator.
    /// </summary>
    public class BusDirectionsValidator : AbstractValidator<BusDirectionsDto>
    {
        public BusDirectionsValidator()
        {
            // Under FluentValidation's default Continue cascade, a null Name fails both NotNull
            // and NotEmpty and reports the same message twice. A value of "   " passes NotNull but
            // fails NotEmpty, because whitespace counts as empty.
            RuleFor(x => x.Name)
                .NotNull().WithMessage(HRCommonRes.NameRequired).NotEmpty().WithMessage(HRCommonRes.NameRequired).MaximumLength(PropertiesLengthFields.NameMaxLength)
                .WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            // MaximumLength skips null values, so a missing Arabic_Name is reported only by the
            // two required checks.
            RuleFor(x => x.Arabic_Name)
                .NotNull().WithMessage(HRCommonRes.Arabic_NameRequired).NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
                .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        }
    }
}
