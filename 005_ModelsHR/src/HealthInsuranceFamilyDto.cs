/*
 * One family entry of a health insurance type, holding optional amounts and family type, and a
 * non-nullable HealthInsuranceTypeCode that defaults to 0.
 */
namespace Models.HR
{
    public class HealthInsuranceFamilyDto
    {
        public int? HealthInsuranceFamilyCode { get; set; }

        public double? RelativeAmount { get; set; }

        public double? RelativeAmountOverage { get; set; }

        public int? HealthInsuranceTypeFamily { get; set; }


        public int HealthInsuranceTypeCode { get; set; }

    }
}
