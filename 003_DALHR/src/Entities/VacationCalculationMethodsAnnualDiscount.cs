/*
 * Holds one annual discount value for a vacation calculation method, linked by the method's byte
 * code.
 */
namespace DAL.HR.Entities
{
    public class VacationCalculationMethodsAnnualDiscount
    {
        public int AnnualVacationDiscountCode { get; set; }
        public byte VacationCalcCode { get; set; }
        public double? AnnualDiscountCalculate { get; set; }
        public virtual VacationCalculationMethods VacationCalculationMethodsNavigation { get; set; }

    }
}
