/*
 * Health insurance type record with optional names, closed flag and audit data, plus a list of
 * HealthInsuranceFamilyDto entries.
 */
using SharedKernel.Global.Dto;

namespace Models.HR
{
    public class HealthInsuranceTypeDto
    {
        public int? HealthInsuranceTypeCode { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
        public bool? Closed { get; set; }
        public CreateModifyDto? Audit { get; set; }
        /// <summary>
        /// This list has no initializer, so it is null until a caller assigns it.
        /// </summary>
        public List<HealthInsuranceFamilyDto> HealthInsuranceFamilyNavigation { get; set; }
    }
}
