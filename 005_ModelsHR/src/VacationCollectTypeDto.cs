/*
 * Represents vacation collect types with a byte code, serial, nullable Closed flag and Audit. The
 * full shape also carries a list of VacationTypeDto entries. The list and grid shapes use a
 * required byte code, and the grid adds Serial and Closed. VacationCollectTypeValidator checks
 * only the two names on the full shape.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using SharedKernel.HR;
using System.Collections.Generic;

namespace Models.HR
{
    public class VacationCollectTypeDto
    {
        public byte? VacationCollectCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string Serial { get; set; }
        public bool? Closed { get; set; }
        public CreateModifyDto Audit { get; set; }
        /// <summary>
        /// Holds related VacationTypeDto entries. The validator puts no rule on this list, so null
        /// or empty lists pass.
        /// </summary>
        public List<VacationTypeDto> VacationTypeNavigation { get; set; }
    }

    public class VacationCollectTypeListDto
    {
        /// <summary>
        /// The list and grid shapes require a byte code, while the full shape allows null.
        /// </summary>
        public byte VacationCollectCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
    }

    public class VacationCollectTypeGridDto
    {
        public byte VacationCollectCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string Serial { get; set; }
        public bool? Closed { get; set; }
    }

    public class VacationCollectTypeValidator : AbstractValidator<VacationCollectTypeDto>
    {
        public VacationCollectTypeValidator()
        {
            // Serial and Closed are not validated here. Only Name and Arabic_Name must be
            // non-empty and within NameMaxLength and Arabic_NameMaxLength.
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
