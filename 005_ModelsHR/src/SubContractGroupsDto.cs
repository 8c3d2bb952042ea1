/*
 * Holds subcontract-group records in full, list and grid shapes and validates the full one.
 * SubContractGroupsDto adds a modification time and Audit. The list shape has only a nullable code
 * and names. The grid shape has a required code and Closed. SubContractValidator applies the same
 * name rules as the relative-type and religion validators.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using SharedKernel.HR;
using System;
using System.ComponentModel.DataAnnotations;

namespace Models.HR
{
    public class SubContractGroupsDto
    {
        public int? SubContractGroupCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        /// <summary>
        /// Non-nullable in the full shape, so an absent value binds as false, not as null.
        /// </summary>
        public bool Closed { get; set; }
        public DateTime? MDT { get; set; }
        public CreateModifyDto Audit { get; set; }
    }
    public class SubContractGroupsListDto
    {
        /// <summary>
        /// The list shape's code is nullable, while the grid shape's code is a required int.
        /// </summary>
        public int? SubContractGroupCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
    }

    public class SubContractGroupsGridDto
    {
        public int SubContractGroupCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public bool Closed { get; set; }
    }

    /// <summary>
    /// It validates SubContractGroupsDto, even though the class name drops "Groups". Only the full
    /// shape is checked.
    /// </summary>
    public class SubContractValidator : AbstractValidator<SubContractGroupsDto>
    {
        public SubContractValidator()
        {
            // An over-long Name fails MaximumLength against NameMaxLength.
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
