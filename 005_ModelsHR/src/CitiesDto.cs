/*
 * Defines city records in three shapes and a validator for the full shape. The full CitiesDto adds
 * allowance, bus-system and mapping data, and a list of per-level allowance rows, to the code and
 * names. The list and grid shapes drop all of these, and the grid keeps only Serial besides the
 * code and names. CitiesValidator checks only Name and Arabic_Name, so the allowance rows and
 * flags are never validated by it.
 */
using SharedKernel.HR;
using SharedKernel.Global.Dto;
using FluentValidation;
using Models.HR.Resource;
using System.Collections.Generic;


namespace Models.HR
{
    public class CitiesDto
    {
        public int? CityCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        /// <summary>
        /// The city-wide allowance is nullable, while each per-level row in
        /// CityAllowanceLevelNavigation holds a non-nullable amount that defaults to 0.
        /// </summary>
        public double? TransportationAllowance { get; set; }
        /// <summary>
        /// Both flags are plain bools, so a DTO that omits them carries false.
        /// </summary>
        public bool OutofBusSystem { get; set; }
        public bool Transportation2 { get; set; }
        public byte? BusDirectionCode { get; set; }
        public int? MappingCode { get; set; }
        public int? Serial { get; set; }
        public CreateModifyDto Audit { get; set; }

        /// <summary>
        /// Each item carries its own CityCode and LevelCode. Nothing in this class ties those codes
        /// to this city's CityCode.
        /// </summary>
        public List<CityAllowanceLevelDto> CityAllowanceLevelNavigation { get; set; }
       
    }
    public class CitiesListDto
    {
        public int CityCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }


    }
    /// <summary>
    /// Unlike CitiesListDto, the grid shape also exposes Serial.
    /// </summary>
    public class CitiesGridDto
    {
        public int CityCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public int? Serial { get; set; }
      
        

    }
    public class CitiesValidator : AbstractValidator<CitiesDto>
    {
        public CitiesValidator()
        {
            // The message strings are read from HRCommonRes once, when the validator is
            // constructed, not on each Validate call.
            RuleFor(x => x.Name)
                .NotNull().WithMessage(HRCommonRes.NameRequired).NotEmpty().WithMessage(HRCommonRes.NameRequired).MaximumLength(PropertiesLengthFields.NameMaxLength)
                .WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            // Arabic_Name follows the same chain as Name but uses its own maximum length,
            // Arabic_NameMaxLength.
            RuleFor(x => x.Arabic_Name)
                .NotNull().WithMessage(HRCommonRes.Arabic_NameRequired).NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired)
                .MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        }
    }
}
