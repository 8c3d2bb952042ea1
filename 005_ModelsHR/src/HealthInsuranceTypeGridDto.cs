/*
 * Flat health insurance type row with a required int code and a non-nullable Closed flag.
 */
namespace Models.HR
{
    public class HealthInsuranceTypeGridDto
    {
        public int HealthInsuranceTypeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public bool Closed { get; set; }
    }
}
