/*
 * Holds one vacation calculation method: English and Arabic names, numeric factors and balances,
 * and many switches for how annual, day-off, holiday, fourth and sick balances are accrued,
 * consumed, removed at month close and carried to the next year. It can name a default time
 * schedule type, owns annual discount and detail rows, and is linked to the employees that use it.
 */
using SharedKernel.Global.Entities;
using System.Collections.Generic;

namespace DAL.HR.Entities
{
    public class VacationCalculationMethods : IAudit
    {
        /// <summary>
        /// A byte, so codes range from 0 to 255; both child entities carry the same byte as
        /// VacationCalcCode.
        /// </summary>
        public byte VacationCalcCode { get; set; }
        public string Serial { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        /// <summary>
        /// LessThanTen and MoreThanTenOr50 are nullable doubles; detail rows carry their own
        /// BalanceLessTenYears and BalanceMoreTenYearsOr50years values per row.
        /// </summary>
        public double? LessThanTen { get; set; }
        public double? MoreThanTenOr50 { get; set; }
        public double? Dayoff { get; set; }
        /// <summary>
        /// Switches here are nullable bools, so each has three states and code reading them must
        /// decide how null counts.
        /// </summary>
        public bool? TakeHoliday { get; set; }
        public bool? HolidayAccordToCalendar { get; set; }
        public bool? DayoffAccordToCalendar { get; set; }
        public bool? CalculateAccord { get; set; }
        public bool? BalnceVactionInScreenAnnualOnly { get; set; }
        public bool? CalculateDueAndConsumptionBetweenStartAndEndofContract { get; set; }
        public bool? StartContract { get; set; }
        public bool? EndContract { get; set; }
        public bool? IgnoreAnyConsumption { get; set; }
        public bool? RemoveAnyDayoffBalanceAfterCloseMonth { get; set; }
        public bool? RemoveAnyHolidayBalanceAfterCloseMonth { get; set; }
        public double? DistantAreaBalance { get; set; }
        public bool? PostAnnualConsumeToDayoff { get; set; }
        public double? DayoffMinimum { get; set; }
        /// <summary>
        /// Carry-over to the next year is set per balance by a flag, and AnnualPostingTo,
        /// DayoffPostingTo, HolidaysPostingTo and FourthPostingTo hold an int target for each.
        /// </summary>
        public bool? PostingBalanceToNextYearAnnual { get; set; }
        public bool? PostingBalanceToNextYearDayoff { get; set; }
        public bool? PostingBalanceToNextYearHolidays { get; set; }
        public bool? HolidaysBalanceAlwaysZero { get; set; }
        public double? BalnceVactionInScreen { get; set; }
        public int? AnnualPostingTo { get; set; }
        public int? DayoffPostingTo { get; set; }
        public int? HolidaysPostingTo { get; set; }
        /// <summary>
        /// RemoveAnyDayoffBalanceAfterCloseMonth has this day count beside it, and both it and the
        /// holiday flag have AccordingToLevel variants further down.
        /// </summary>
        public double? RemoveAnyDayoffBalanceAfterCloseMonthDaysCount { get; set; }
        public double? DayoffFactorNonConsumption { get; set; }
        public double? HolidayFactorNonConsumption { get; set; }
        public bool? ConsumptionTheHolidaysCorrespondHolidayDate { get; set; }
        public bool? ConsumptionTheDayoffCorrespondDayoffDate { get; set; }
        public bool? DistributionByDays { get; set; }
        public bool? DropDayoffBalanceDueInCaseOfCameDuringAnotherVacation { get; set; }
        public bool? IgnoreAnyAnnualConsumption { get; set; }
        public bool? IgnoreAnyDayoffConsumption { get; set; }
        public bool? IgnoreAnyHolidaysConsumption { get; set; }
        public int? FourthPostingTo { get; set; }
        public bool? PostingBalanceToNextYearFourth { get; set; }
        public double? SickBalanceDue { get; set; }
        public bool? NoBalnceAtAll { get; set; }
        public bool? Closed { get; set; }
        public byte? CalculateAccordCode { get; set; }
        public bool? RemoveAnyDayoffBalanceAfterCloseMonthAccordingToLevel { get; set; }
        public bool? ZeroDayoff { get; set; }
        public bool? ZeroHoliday { get; set; }
        public bool? SettlementOfDayOffBalancesAndHolidaysBeforeContract { get; set; }
        public bool? RemoveAnyHolidayBalanceAfterCloseMonthAccordingToLevel { get; set; }
        public bool? ShowMovementInScreenWithinTheYearOnly { get; set; }
        /// <summary>
        /// Nullable, so a method may have no default time schedule type.
        /// </summary>
        public int? DefaultTimeScheduleTypeCode { get; set; }
        public bool? NoEffectWithAnyLessenDueOfVacationsTypes { get; set; }
        public double? DayoffMinimumConsumesPerMonth { get; set; }
        public bool? DayoffExceptPreviousBalance { get; set; }
        public bool? ConvertAllDayOffConsumptionAsAnnual { get; set; }
        public bool? ConvertAllHolidayConsumptionAsAnnual { get; set; }
        public double? MinimumDaysToDroppingdayOffInVacationType { get; set; }
        public bool? DropSecondDayOfWeekendIfVacationConsumedSameWeek { get; set; }
        public bool? DoNotDeductingDayFromHolidayEventDoubleWages { get; set; }
        public int? CentralCode { get; set; }
        public bool? DayoffAccordToTimeScheduleType { get; set; }
        public bool? NotApplicableToVacationAccrual { get; set; }
        public bool? IsDeleteAnnualLessThan6Months { get; set; }

        public virtual TimeScheduleType TimeScheduleTypeNavigation { get; set; }
        /// <summary>
        /// These two child collections are not initialized and stay null until loaded or assigned,
        /// while Employees starts as an empty collection.
        /// </summary>
        public virtual ICollection<VacationCalculationMethodsAnnualDiscount> VacationCalculationMethodsAnnualDiscountNavigation { get; set; }
        public virtual CreateModify Audit { get; set; }
        public virtual ICollection<VacationCalculationMethodsDetail> VacationCalculationMethodsDetailNavigation { get; set; }
        public virtual ICollection<Employee> Employees { get; set; } = [];
    }
}
