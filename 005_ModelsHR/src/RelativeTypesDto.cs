/*
 * Carries relative-type records in three shapes and validates the editable one. RelativeTypesDto
 * is the full form, with a nullable code, a nullable Closed, a modification time and Audit data.
 * RelativeTypesListDto has a required code and no Audit. RelativeTypesGridDto narrows to code,
 * names, Closed and Serial. RelativeTypesValidator checks only RelativeTypesDto.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using SharedKernel.HR;
using System;
using System.ComponentModel.DataAnnotations;

namespace Models.HR
{
    public class RelativeTypesDto
    {
        /// <summary>
        /// Nullable here, while the list and grid shapes require an int code.
        /// </summary>
        public int? RelativeTypeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public bool? Closed { get; set; }
        public string Serial { get; set; }
        public DateTime? MDT { get; set; }
        public CreateModifyDto Audit { get; set; }
    }
    public class RelativeTypesListDto
    {
        public int RelativeTypeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string Serial { get; set; }
        public bool? Closed { get; set; }
        public DateTime? MDT { get; set; }
    }

    public class RelativeTypesGridDto
    {          
        public  int RelativeTypeCode { get; set; }
        public  string Name { get; set; }
        public  string Arabic_Name { get; set; }
        /// <summary>
        /// Non-nullable only in the grid shape, so a record without a value reads as false.
        /// </summary>
        public  bool Closed { get; set; }

        public string Serial { get; set; } 
    }

    public class RelativeTypesValidator : AbstractValidator<RelativeTypesDto>
    {
        public RelativeTypesValidator()
        {
            // The limit is NameMaxLength, not the NameMaxLength250 used by the promotion-reason
            // and restaurant validators. Changing that constant changes every validator that
            // shares it.
            RuleFor(x => x.Name)
                .NotNull()
                .NotEmpty()
                .WithMessage(HRCommonRes.NameRequired)
                .MaximumLength(PropertiesLengthFields.NameMaxLength)
                .WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            // Arabic_Name has its own rule chain, so a request can report both a Name failure and
            // an Arabic_Name failure at once.
            RuleFor(x => x.Arabic_Name)
                .NotNull()
                .NotEmpty()
                .WithMessage(HRCommonRes.Arabic_NameRequired)
                .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength)
                .WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        }
    }
}
