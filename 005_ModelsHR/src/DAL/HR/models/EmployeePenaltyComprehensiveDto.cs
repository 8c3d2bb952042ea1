/*
 * Bundles one employee's penalty summary, yearly deduction-day totals, per-year penalty totals by
 * name and penalty grid rows into one object.
 */
using System.Collections.Generic;

namespace DAL.HR.models
{
    public class EmployeePenaltyComprehensiveDto
    {
        public EmployeePenaltySummaryDto SummaryEmployeeInfo { get; set; }
        public List<YearlyDeductionDaysDto> YearlyDeductionsPositive { get; set; }
        public List<PenaltyFrequencyRateDto> PenaltyFrequency { get; set; }
        public List<PenaltiesGridDto> PenaltiesGrid { get; set; }
    }
}
