/*
 * Code and both names of a health insurance type, for lookups.
 */
namespace Models.HR
{
    public class HealthInsuranceTypeListDto
    {
        public int HealthInsuranceTypeCode { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
    }
}
