/*
 * Defines central vacation types in three shapes and a validator for the full shape.
 * CentralVacationTypeDto holds the code, names, Serial, a nullable Closed flag, Audit data and a
 * list of VacationTypeDto items. The grid shape drops Audit and the list. The list shape keeps
 * only the code and names. CentralVacationTypeValidator checks only the two names, so the nested
 * vacation types are not validated by it.
 */
using SharedKernel.HR;
using SharedKernel.Global.Dto;
using FluentValidation;
using Models.HR.Resource;
using System.Collections.Generic;

namespace Models.HR
{
    public  class CentralVacationTypeDto
    {
        public int? VacationCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string Serial { get; set; }
        /// <summary>
        /// Nullable, so it can be true, false or unset. The grid shape keeps the same three states.
        /// </summary>
        public bool? Closed { get; set; }
        public CreateModifyDto Audit { get; set; }
        /// <summary>
        /// The nested vacation types travel with the central type. No rule in this file applies to
        /// the list or to its items.
        /// </summary>
        public List<VacationTypeDto> VacationTypeNavigation { get; set; }

    }
    public  class CentralVacationTypeListDto
    {
        public int VacationCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
       
    }
    public  class CentralVacationTypeGridDto
    {

		/// <summary>
		/// Unlike the full DTO, the grid shape has a non-nullable code and no audit data.
		/// </summary>
		public int VacationCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }		
		public string Serial { get; set; }
        public bool? Closed { get; set; }
		
    }
    public class CentralVacationTypeValidator : AbstractValidator<CentralVacationTypeDto>
    {
       
        public CentralVacationTypeValidator()
        {
            // A null Name is reported by both NotNull and NotEmpty under the default cascade,
            // while "   " is reported only by NotEmpty.
            RuleFor(x => x.Name)
                .NotNull().WithMessage(HRCommonRes.NameRequired).NotEmpty().WithMessage(HRCommonRes.NameRequired).MaximumLength(PropertiesLengthFields.NameMaxLength)
                .WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            // The messages for Arabic_Name come from HRCommonRes and are fixed when the validator
            // is constructed.
            RuleFor(x => x.Arabic_Name)
                .NotNull().WithMessage(HRCommonRes.Arabic_NameRequired).NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
                .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        }
    }
}
