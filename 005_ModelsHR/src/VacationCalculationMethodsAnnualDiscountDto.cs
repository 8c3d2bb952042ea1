/*
 * Holds one annual vacation discount entry: an optional code of its own, a byte VacationCalcCode
 * and the discount amount as a double, all nullable.
 */
using FluentValidation;

namespace Models.HR
{
    public class VacationCalculationMethodsAnnualDiscountDto
    {
        public int? AnnualVacationDiscountCode { get; set; }
        public byte? VacationCalcCode { get; set; }
        public double? AnnualDiscountCalculate { get; set; }
    }
    public class VacationCalculationMethodsAnnualDiscountValidator : AbstractValidator<VacationCalculationMethodsAnnualDiscountDto>
    {
        public VacationCalculationMethodsAnnualDiscountValidator()
        {
        }
    }
}
