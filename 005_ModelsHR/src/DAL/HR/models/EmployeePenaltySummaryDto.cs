/*
 * Holds one employee's penalty totals and latest penalty dates, each split into approved and
 * pending, with display details.
 */
namespace DAL.HR.models
{
    public class EmployeePenaltySummaryDto
    {
        public double TotalPenaltiesApproved { get; set; }
        public double TotalPenaltiesPending { get; set; }
        public double? TotalDeductionDaysApproved { get; set; }
        public double? TotalDeductionDaysPending { get; set; }
        /// <summary>
        /// These dates are strings, not DateTime, so their format is set by whatever fills the
        /// object.
        /// </summary>
        public string LastPenaltyDateApproved { get; set; }
        public string LastPenaltyDatePending { get; set; }
        public string EmployeeName { get; set; }
        public string PositionName { get; set; }
        public string HiringDate { get; set; }
        public string UserImage { get; set; }
    }
}
