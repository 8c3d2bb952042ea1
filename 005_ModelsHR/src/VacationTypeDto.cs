/*
 * Defines the data carried for a vacation type: a large set of optional flags, limits and codes, a
 * request flag with a boolean view, and audit data. It also defines a list projection with a name
 * and colors, and a grid projection with related collect type, central type and day rate objects.
 * The byte request flag is normalised so it never reads null, and the boolean view sits on top of
 * it. A FluentValidation validator checks only the English and Arabic names.
 */
using SharedKernel.Global.Dto;
using SharedKernel.HR;
using System.ComponentModel.DataAnnotations.Schema;
using Models.HR.Resource;
using FluentValidation;

namespace Models.HR
{
    /// <summary>
    /// Most settings are nullable so a caller can leave them unset, while the plain bool members
    /// default to false; only ByRequest substitutes a value for null.
    /// </summary>
    public class VacationTypeDto
    {
        /// <summary>
        /// Backing store for ByRequest; both accessors turn null into 0, so it holds null only
        /// before the setter has run, and even then it reads as 0.
        /// </summary>
        private byte? _byRequest;
        public byte? VacationCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string? Abbreviation { get; set; }
        public byte? Discount { get; set; }
        public int? BandCode { get; set; }
        public bool? AnnalLessenDue { get; set; }
        public bool? DayoffLessenDue { get; set; }
        public bool? HolidayLessenDue { get; set; }
        /// <summary>
        /// Setting null stores 0, and reading an unset field returns 0, so callers always see a
        /// number. Example: after ByRequest = null it reads 0, and ByRequestBool reads false.
        /// </summary>
        public byte? ByRequest { get => _byRequest ?? 0; set => _byRequest = value ?? 0; }
        /// <summary>
        /// NotMapped excludes this from database mapping, so it is a view over ByRequest rather
        /// than a stored value. Reading gives true only when ByRequest is exactly 1, so a stored 2
        /// reads false; writing true stores 1 and false stores 0 through Convert.ToByte, so writing
        /// back a value that was read turns a 2 into 0.
        /// </summary>
        [NotMapped]
        public bool ByRequestBool { get => ByRequest == 1; set => ByRequest = Convert.ToByte(value); }
        /// <summary>
        /// Both this double and the Color string exist, and nothing here ties one to the other, so
        /// code that sets one does not update the other.
        /// </summary>
        public double? MYColor { get; set; }
        public bool? Closed { get; set; }
        public bool? FinanceEffect { get; set; }
        public bool? ConnectWithBus { get; set; }
        public bool? DeductH { get; set; }
        public bool? TransportationAllowance { get; set; }
        public byte? VacationCollectCode { get; set; }
        public bool? HidInDiscrepancy { get; set; }
        public bool? Present { get; set; }
        public bool? RequestSystem { get; set; }
        public bool? HidinAttendanceSystem { get; set; }
        public bool? OutofHolidayPayment { get; set; }
        public float? AutomaticPenalty { get; set; }
        public int? ExceptionDaysPerYear { get; set; }
        public bool? HidingInLeavesView { get; set; }
        public bool? FlexibleTimeTaken { get; set; }
        public float? AnnalLessenInCaseMoreDays { get; set; }
        public float? DayoffLessenInCaseMoreDays { get; set; }
        public float? HolidayLessenInCaseMoreDays { get; set; }
        public bool? DeductThisDaysInEndOfServiceReward { get; set; }
        public bool? DeductThisDaysInEndOfVacationBalance { get; set; }
        public bool? VirtualWorkingHours { get; set; }
        public bool? OutOfTotalAvailableHours { get; set; }
        public bool? ForShowOnlyInAttendanceSystem { get; set; }
        public bool? DropHolidayBalance { get; set; }
        public float? MaximumDaysConsumedPerYear { get; set; }
        public float? DeductionDays { get; set; }
        public bool? HidInAttendanceSystemTemporary { get; set; }
        public string? WDName { get; set; }
        public bool? OutOfImportAttendanceSheet { get; set; }
        public string? AccountHours { get; set; }
        public bool? ConvertToPresentLetterInAttendanceSystem { get; set; }
        public float? YealyEvaluationPoint { get; set; }
        public int? YealyEvaluationExemption { get; set; }
        public bool? DeductThisDaysWithPayWayByDays { get; set; }
        public bool? AttachedFileMandatory { get; set; }
        public bool WF_IsMultiSelect { get; set; }
        public bool InsideVacationPlan { get; set; }
        public bool HaveDifferentTrack { get; set; }
        public bool EffectInAppraisal { get; set; }
        public bool ShowVacationTime { get; set; }
        public bool ShowSalaryAdvanceRequired { get; set; }
        public bool ShowAirTicketRequired { get; set; }
        public int? SubmitBeforRequestDate { get; set; }
        public int? SubmitAfterRequestDate { get; set; }
        public int? MustRequestBeforeDays { get; set; }
        public float? HiringFromMonths { get; set; }
        public int? GenderTypeCode { get; set; }
        public int? RepeatVacationTypeCode { get; set; }
        public float? TheMinimumNumberOfDaysAtATime { get; set; }
        public float? TheMaximumNumberOfDaysAtATime { get; set; }
        public bool? BonusEffect { get; set; }
        public bool? MandatoryComment { get; set; }
        public int? RepeatVacationYearlyCount { get; set; }
        public int? CalcVacationYearlyFromTypeCode { get; set; }
        /// <summary>
        /// Can Split Vacation To More Than Once
        /// </summary>
        public bool CanSplitVacation { get; set; }
        public float? FixedNumberOfDays { get; set; }
        public bool IncludeWorkingHour { get; set; }
        public int? MaxDaysPerMonth { get; set; }
        public bool ReplacementEmployeeRequired { get; set; }
        public string? Serial { get; set; }
        public bool? DiffrentEffectAccrodingToPayCode { get; set; }
        public float? AnnualLessenInDaysYearFree { get; set; }
        public float? DayoffLessenInDaysYearFree { get; set; }
        public float? HolidayLessenInDaysYearFree { get; set; }
        public bool? ReferenceToCalculateForTerminatedUntilEndOfMonth { get; set; }
        public bool? DropDayoffBalance { get; set; }
        public bool? ForReadOnlyInAttendanceSystem { get; set; }
        public int? CentralCode { get; set; }
        public bool VacationsPlan { get; set; }
        public bool DeductThisDaysInAirTicket { get; set; }
        public bool AbsentPenalty { get; set; }
        public bool AffectSCBonus { get; set; }
        public bool UseProfileSpecialRate { get; set; }
        public bool UseTimePenaltiesActions { get; set; }
        public bool DuplicateCalculate { get; set; }
        public int? DuplicateCalculateBandCode { get; set; }
        public bool IgnoreVacationStatusCode { get; set; }
        public DateTime? MDT { get; set; }
        public bool OutOfFTE { get; set; }
        public bool ConvertCountOfDaysTo30 { get; set; }
        public bool UseAWarningForTheMaximumNumberDaysOfSection { get; set; }
        public bool HideInLeavesAndVacationsScreen { get; set; }
        public bool KPIEffect { get; set; }
        public byte? DayRateNumber { get; set; }
        public bool LinkLeaveSalarySettlementDaysDetails { get; set; }
        public float? DeductThisDaysInEndOfServiceRewardExceptionDays { get; set; }
        public bool DeductThisDaysInIncentive { get; set; }
        public bool HidTotalColumnInAttendanceSystem { get; set; }
        public bool DropDayoff2Only { get; set; }
        public bool TargetSheetNoneDay { get; set; }
        public bool ZeroTarget { get; set; }
        public string? Color { get; set; }
        public bool CantAddRequestForEmpHaveFingerPrint { get; set; }
        public bool DisplayInMovementVacations { get; set; }
        public bool IsMissionPlace { get; set; }
        public bool ShowVisaRequired { get; set; }
        public CreateModifyDto? Audit { get; set; }
    }

    /// <summary>
    /// List projection with a single name field instead of separate English and Arabic names; the
    /// code is nullable here, unlike in the grid projection.
    /// </summary>
    public class VacationTypeListDto
    {
        public byte? VacationCode { get; set; }
        public string? VacationName { get; set; }
        public string? Color { get; set; }
        public double? MYColor { get; set; }
    }

    /// <summary>
    /// Grid rows carry a non-nullable code, and each related object stays null unless a caller
    /// assigns it.
    /// </summary>
    public class VacationTypeGridDto
    {
        public byte VacationCode { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
        public string? Serial { get; set; }
        public string? Abbreviation { get; set; }
        public bool Closed { get; set; }
        public VacationCollectTypeDto? VacationCollectTypeNavigation { get; set; }
        public CentralVacationTypeDto? CentralVacationTypeNavigation { get; set; }
        public DayRateDto? DayRateNavigation { get; set; }
    }

    /// <summary>
    /// Only the two name properties are checked; every other setting, including ByRequest, passes
    /// through without rules.
    /// </summary>
    public class VacationTypeValidator : AbstractValidator<VacationTypeDto>
    {
        public VacationTypeValidator()
        {
            // Name must be non-null and not blank, since NotEmpty also rejects "" and whitespace
            // such as " ", and it may be at most PropertiesLengthFields.NameMaxLength long.
            RuleFor(x => x.Name).NotNull().WithMessage(HRCommonRes.NameRequired).NotEmpty().WithMessage(HRCommonRes.NameRequired).MaximumLength(PropertiesLengthFields.NameMaxLength).WithMessage(string.Format(HRCommonRes.NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));

            // Arabic_Name gets the same checks with the
            // PropertiesLengthFields.Arabic_NameMaxLength cap.
            RuleFor(x => x.Arabic_Name).NotNull().WithMessage(HRCommonRes.Arabic_NameRequired).NotEmpty().WithMessage(HRCommonRes.Arabic_NameRequired).MaximumLength(PropertiesLengthFields.Arabic_NameMaxLength).WithMessage(string.Format(HRCommonRes.Arabic_NameExceededMaxLength, PropertiesLengthFields.TitleMaxLength));
        }
    }
}
