/*
 * Holds one detail row for a vacation calculation method: a BlanceMonths count with
 * BalanceLessTenYears and BalanceMoreTenYearsOr50years values, linked by the method's byte code.
 */
namespace DAL.HR.Entities
{
    public class VacationCalculationMethodsDetail
    {
        public int VacationCalculationWaysDetailsCode { get; set; }
        public byte VacationCalcCode { get; set; }
        public int? BlanceMonths { get; set; }
        public double? BalanceLessTenYears { get; set; }
        public double? BalanceMoreTenYearsOr50years { get; set; }
        public virtual VacationCalculationMethods VacationCalculationMethodsNavigation { get; set; }
    }
}
