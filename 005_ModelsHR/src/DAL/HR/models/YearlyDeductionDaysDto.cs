/*
 * Holds one year's deduction-day total together with a list of penalty names.
 */
using System.Collections.Generic;

namespace DAL.HR.models
{
    public class YearlyDeductionDaysDto
    {
        public int Year { get; set; }
        public double DeductionDays { get; set; }
        public List<string> PenaltyName { get; set; }
    }
}
