/*
 * Defines the data carried for a time schedule type: a full form with times, day-off numbers, late
 * and deduction levels, overtime settings, band codes and audit data, plus two narrower
 * projections for lists and grids. A FluentValidation validator checks only the English and Arabic
 * names of the full form, and every other field passes through unchecked. Times are held as
 * strings here, so any format rule for them is applied outside these types.
 */
using SharedKernel.Global.Dto;
using SharedKernel.HR;
using Models.HR.Resource;
using FluentValidation;

namespace Models.HR
{
    /// <summary>
    /// Nullable value fields let a setting stay unset rather than zero, while the non-nullable band
    /// codes and Closed default to 0 and false when a caller does not set them.
    /// </summary>
    public class TimeScheduleTypeDto
    {
        public int? TimeScheduleTypeCode { get; set; }
        public string Serial { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string TimeIn { get; set; }
        public string TimeOut { get; set; }
        public int? TotalFreeMinutes { get; set; }
        public int? MinimumFreeMinutesAtOnce { get; set; }
        public byte? DayoffNumber1 { get; set; }
        public byte? DayoffNumber2 { get; set; }
        public int? AutoPermissionsNextDayIfStayMoreThan { get; set; }
        public int? AddPenaltyIfLateMoreThan { get; set; }
        public string TimeIn1 { get; set; }
        public string TimeOut1 { get; set; }
        public string TimeIn2 { get; set; }
        public string TimeOut2 { get; set; }
        public string TimeIn3 { get; set; }
        public string TimeOut3 { get; set; }
        public string TimeIn4 { get; set; }
        public string TimeOut4 { get; set; }
        public string TimeIn5 { get; set; }
        public string TimeOut5 { get; set; }
        public string TimeIn6 { get; set; }
        public string TimeOut6 { get; set; }
        public string TimeIn7 { get; set; }
        public string TimeOut7 { get; set; }
        public int? BreakMinutes { get; set; }
        public byte? ShiftType { get; set; }
        public double? DeductMinutesEqual { get; set; }
        public byte? DeductionType { get; set; }
        public double? LateLevel1 { get; set; }
        public double? LateLevel2 { get; set; }
        public double? LateLevel3 { get; set; }
        public double? LateLevel4 { get; set; }
        public double? DeductLevel1 { get; set; }
        public double? DeductLevel2 { get; set; }
        public double? DeductLevel3 { get; set; }
        public double? DeductLevel4 { get; set; }
        public bool? CalculateOvertime { get; set; }
        public int? WorkingMinutes { get; set; }
        public bool? FirstTimeAndLastTime { get; set; }
        public int? OvertimeType { get; set; }
        public string LastTimeOutCalculation { get; set; }
        public bool? DoNotPostNegativeBalances { get; set; }
        public int? StartDeductInNotCompleteWorkingMinutes { get; set; }
        public double? MinimumPosting { get; set; }
        public double? MaximumPosting { get; set; }
        public bool? OutOfAutomaticSetWeekendDayInAttendanceSheet { get; set; }
        public string TimeNightShiftStart { get; set; }
        public string TimeNightShiftEnd { get; set; }
        public int MorningShiftBandCode { get; set; }
        public int NightShiftBandCode { get; set; }
        public int DayoffShiftBandCode { get; set; }
        public int? DayoffShiftBandCode2 { get; set; }
        public int HolidaysShiftBandCode { get; set; }
        public bool? DayoffIsRedOnlyInAttendanceSystem { get; set; }
        public int? OverTimeBandCode { get; set; }
        public bool Closed { get; set; }
        public CreateModifyDto? Audit { get; set; }

        /// <summary>
        /// Not initialised here, so it stays null until a caller assigns a list, and code reading
        /// it has to allow for null.
        /// </summary>
        public List<VacationCalculationMethodsDto> VacationCalculationMethodsNavigation { get; set; }
    }

    /// <summary>
    /// Carries only identity and names, without schedule settings; unlike the full form its code is
    /// non-nullable and reads 0 when unset.
    /// </summary>
    public class TimeScheduleTypeListDto
    {
        public int TimeScheduleTypeCode { get; set; }
        public string Serial { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
    }

    /// <summary>
    /// Same members as the list projection plus Closed, so a grid row also carries whether the type
    /// is closed.
    /// </summary>
    public class TimeScheduleTypeGridDto
    {
        public int TimeScheduleTypeCode { get; set; }
        public string Serial { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public bool Closed { get; set; }
    }

    /// <summary>
    /// Rules run in the order written for each property, and no other property of the form gets a
    /// check.
    /// </summary>
    public class TimeScheduleTypeValidator : AbstractValidator<TimeScheduleTypeDto>
    {
        public TimeScheduleTypeValidator()
        {
            // Name must be present and not blank: NotNull rejects null, and NotEmpty also rejects
            // an empty or whitespace-only string such as "  ". The length cap comes from
            // PropertiesLengthFields.NameMaxLength.
            RuleFor(x => x.Name).NotNull().WithMessage(HRCommonRes.NameRequired).NotEmpty().WithMessage(HRCommonRes.NameRequired).MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            // Arabic_Name goes through the same three checks, capped by
            // PropertiesLengthFields.Arabic_NameMaxLength instead.
            RuleFor(x => x.Arabic_Name).NotNull().WithMessage(HRCommonRes.Arabic_NameRequired).NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired).MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        }
    }
}
