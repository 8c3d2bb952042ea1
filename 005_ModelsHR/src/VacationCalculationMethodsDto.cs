/*
 * Data shapes for a vacation calculation method. The full form holds the method's code, serial and
 * names, its many balance, consumption and posting settings, two child lists and audit data. The
 * list form keeps only the identifying fields, and the grid form adds two numeric settings and the
 * closed flag. The full form serves for both reading and saving, and it is the type that
 * VacationCalculationMethodsValidator checks.
 */
namespace Models.HR
{
    /// <summary>
    /// Every setting is nullable, so a client that omits a flag or amount sends null rather than
    /// false or 0, and any code reading these values has to handle null.
    /// </summary>
    public class VacationCalculationMethodsDto
    {
        /// <summary>
        /// VacationCalcCode is a byte, which limits method codes to 0 through 255. Serial is a free
        /// string, not a number.
        /// </summary>
        public byte? VacationCalcCode { get; set; }
        public string? Serial { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
        /// <summary>
        /// Amounts such as LessThanTen and Dayoff use double, while NumberOfOfficialHolidays and
        /// the PostingTo fields use int.
        /// </summary>
        public double? LessThanTen { get; set; }
        public double? MoreThanTenOr50 { get; set; }
        public double? Dayoff { get; set; }
        public bool? TakeHoliday { get; set; }
        public int? NumberOfOfficialHolidays { get; set; }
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
        public bool? PostingBalanceToNextYearAnnual { get; set; }
        public bool? PostingBalanceToNextYearDayoff { get; set; }
        public bool? PostingBalanceToNextYearHolidays { get; set; }
        public bool? HolidaysBalanceAlwaysZero { get; set; }
        public double? BalnceVactionInScreen { get; set; }
        public int? AnnualPostingTo { get; set; }
        public int? DayoffPostingTo { get; set; }
        public int? HolidaysPostingTo { get; set; }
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
        /// <summary>
        /// CalculateAccordCode is a separate byte beside the CalculateAccord flag, and no rule here
        /// ties one to the other.
        /// </summary>
        public byte? CalculateAccordCode { get; set; }
        public bool? RemoveAnyDayoffBalanceAfterCloseMonthAccordingToLevel { get; set; }
        public bool? ZeroDayoff { get; set; }
        public bool? ZeroHoliday { get; set; }
        public bool? SettlementOfDayOffBalancesAndHolidaysBeforeContract { get; set; }
        public bool? RemoveAnyHolidayBalanceAfterCloseMonthAccordingToLevel { get; set; }
        public bool? ShowMovementInScreenWithinTheYearOnly { get; set; }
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
        /// <summary>
        /// The two child lists may be null as well as empty, so consumers must check for null
        /// before iterating.
        /// </summary>
        public List<VacationCalculationMethodsAnnualDiscountDto>? VacationCalculationMethodsAnnualDiscountNavigation { get; set; }
        public List<VacationCalculationMethodsDetailDto>? VacationCalculationMethodsDetailNavigation { get; set; }

        /// <summary>
        /// Audit sits on this form itself, because vacation calculation methods have no separate
        /// save form here.
        /// </summary>
        public SharedKernel.Global.Dto.CreateModifyDto? Audit { get; set; }
    }

    public class VacationCalculationMethodsListDto
    {
        public byte? VacationCalcCode { get; set; }
        public string? Serial { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
    }

    /// <summary>
    /// Repeats the list form's four identifying fields and adds LessThanTen, MoreThanTenOr50 and
    /// Closed.
    /// </summary>
    public class VacationCalculationMethodsGridDto
    {
        public byte? VacationCalcCode { get; set; }
        public string? Serial { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
        public double? LessThanTen { get; set; }
        public double? MoreThanTenOr50 { get; set; }
        public bool? Closed { get; set; }
    }

}
