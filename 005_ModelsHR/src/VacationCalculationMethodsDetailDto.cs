/*
 * Holds one detail row of a vacation calculation method: an optional code, a byte
 * VacationCalcCode, a month count and two balance values, all nullable so any of them can be left
 * unset.
 */
using FluentValidation;

namespace Models.HR
{
    public class VacationCalculationMethodsDetailDto
    {
        public int? VacationCalculationWaysDetailsCode { get; set; }
        public byte? VacationCalcCode { get; set; }
        public int? BlanceMonths { get; set; }
        public double? BalanceLessTenYears { get; set; }
        public double? BalanceMoreTenYearsOr50years { get; set; }
    }
    public class VacationCalculationMethodsDetailValidator : AbstractValidator<VacationCalculationMethodsDetailDto>
    {
        public VacationCalculationMethodsDetailValidator()
        {
        }
    }
}
