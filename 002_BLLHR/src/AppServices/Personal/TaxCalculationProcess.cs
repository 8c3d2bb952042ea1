/*
 * Turns a monthly salary into a yearly income tax. The salary is made yearly and rounded down to a
 * multiple of 10, and a fixed exemption is subtracted. A salary table from TaxSliceDetail is then
 * chosen, and its slices are taxed in order at their matching rates until the taxable amount is
 * used up. The per-slice taxes are summed.
 */
using DAL.HR.Entities;
using Models.HR.BasicData.HumanResource;
using Models.HR.BasicData.Payroll;
using Models.HR.Personal;
using System.Runtime.CompilerServices;

namespace BLL.HR.AppServices.Personal
{
    public class TaxCalculationProcess
    {
        /// <summary>
        /// Subtracted from the yearly salary in TaxYearlySalary.
        /// </summary>
        private double personalExemption = 20000;


        public double MonthlySalary { get; set; }

        public double YearlySalary
        {
            get
            {
                // For example, a monthly salary of 3333 gives 39996 - 6 = 39990.
                return (MonthlySalary * 12) - ((MonthlySalary * 12) % 10);
            }
        }


        public double TaxYearlySalary
        {
            get
            {
                // For example, 39990 - 20000 = 19990, and a result of zero or below means no tax.
                return YearlySalary - personalExemption;
            }
        }

        public TaxCalculationProcess(double monthlySalary)
        {
            MonthlySalary = monthlySalary;
        }


        public double CalcYearlyTaxes()
        {

            if (TaxYearlySalary <= 0)
            {
                return 0;
            }
            var taxSliceDetail = new TaxSliceDetail();

            List<double> yearlyTaxes = new List<double>();
            // The chosen salary table is the one with the smallest MaxSalaryAmount that still
            // covers the taxable amount; if none matches, the table with no ceiling (0) is used.
            var matchedTaxSalaries = taxSliceDetail.TaxSalaries.Where(p => p.MaxSalaryAmount >= TaxYearlySalary).ToList();
            if (matchedTaxSalaries.Count == 0)
            {
                matchedTaxSalaries = taxSliceDetail.TaxSalaries.Where(p => p.MaxSalaryAmount == 0).ToList();
            }

            // Picks the table with the smallest ceiling among the matches, or null if none match,
            // in which case the tax is 0.
            var taxSalary = matchedTaxSalaries.FirstOrDefault(p => p.MaxSalaryAmount == matchedTaxSalaries.Min(x => x.MaxSalaryAmount));

            var remainingAmount = TaxYearlySalary;


            if (taxSalary != null)
            {
                // The outer loop only repeats the inner pass; slice rates are picked by the table's
                // start slice number + index, not by i.
                for (int i = taxSalary.StartTaxSliceRateSliceNumber; i < taxSliceDetail.TaxSliceRates.Count; i++)
                {
                    int index = 0;
                    while (index < taxSalary.TaxSalarySlices.Count)
                    {
                        var taxSliceRate = taxSliceDetail.TaxSliceRates.FirstOrDefault(p => p.SliceNumber == taxSalary.StartTaxSliceRateSliceNumber + index);
                        var taxSalarySlice = taxSalary.TaxSalarySlices[index];


                        // A slice the remainder covers is taxed in full, and a partial slice taxes
                        // only the rest, bringing the remainder to 0. For example, 19990 against
                        // slices of 15000 at rate 0 and 30000 at rate 0.1 gives 0 + 499. A missing
                        // rate counts as 0.
                        if (remainingAmount >= taxSalarySlice.SliceAmount)
                        {
                            yearlyTaxes.Add(taxSalarySlice.SliceAmount * (taxSliceRate?.Rate ?? 0));
                            remainingAmount -= taxSalarySlice.SliceAmount;
                        }
                        else if (remainingAmount > 0)
                        {
                            yearlyTaxes.Add(remainingAmount * (taxSliceRate?.Rate ?? 0));
                            remainingAmount -= remainingAmount;
                        }

                        if (remainingAmount == 0)
                        {
                            break;
                        }
                        index++;
                    }
                    if (remainingAmount == 0)
                    {
                        break;
                    }
                }
            }
            return yearlyTaxes.Sum();
        }
    }
}
