/*
 * Defines a restaurant record with a nullable code and Audit, plus a list shape with a required
 * code. RestaurantValidator requires both names and caps them at NameMaxLength250 and
 * Arabic_NameMaxLength250, the same limits as the promotion-reason validator.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using SharedKernel.HR;

namespace Models.HR
{
    public class RestaurantDto
    {
        /// <summary>
        /// Nullable in the full shape, while RestaurantListDto requires an int code.
        /// </summary>
        public int? RestaurantCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public CreateModifyDto Audit { get; set; }
    }
    public class RestaurantListDto
    {
        public int RestaurantCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
    }
    public class RestaurantValidator : AbstractValidator<RestaurantDto>
    {
        public RestaurantValidator()
        {
            // A whitespace-only Name fails NotEmpty, and the message set here is the one reported.
            // A null Name fails NotNull with the library's default message.
            RuleFor(x => x.Name)
                .NotNull()
                .NotEmpty()
                .WithMessage(HRCommonRes.NameRequired)
                .MaximumLength(PropertiesLengthFields.NameMaxLength250)
                .WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            RuleFor(x => x.Arabic_Name)
                .NotNull()
                .NotEmpty()
                .WithMessage(HRCommonRes.Arabic_NameRequired)
                .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength250)
                .WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        }
    }
}
