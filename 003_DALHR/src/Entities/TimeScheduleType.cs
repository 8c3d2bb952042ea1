/*
 * Defines a work schedule type: check-in and check-out times, break and free minutes, day-off
 * numbers, late and deduction tiers, overtime and posting limits, night shift bounds, and the band
 * codes for morning, night, day-off, holiday and overtime work. Times are kept as strings, so any
 * parsing or comparison happens outside this class. Vacation calculation methods linked to it are
 * reached through the collection navigation.
 */
using SharedKernel.Global.Entities;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.HR.Entities
{
    public class TimeScheduleType : IAudit
    {
        /// <summary>
        /// Identity key generated by the database on insert; Serial below is a separate string.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int TimeScheduleTypeCode { get; set; }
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
        /// <summary>
        /// Seven numbered in and out pairs follow the unnumbered TimeIn and TimeOut, each in
        /// matched to the out with the same number.
        /// </summary>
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
        /// <summary>
        /// Four late levels and four deduction levels, numbered 1 to 4 in parallel; all are
        /// nullable doubles.
        /// </summary>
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
        /// <summary>
        /// Morning, night, day-off and holiday band codes are non-nullable ints and default to 0,
        /// while the second day-off band and the overtime band are nullable.
        /// </summary>
        public int MorningShiftBandCode { get; set; }
        public int NightShiftBandCode { get; set; }
        public int DayoffShiftBandCode { get; set; }
        public int? DayoffShiftBandCode2 { get; set; }
        public int HolidaysShiftBandCode { get; set; }
        public bool? DayoffIsRedOnlyInAttendanceSystem { get; set; }
        public int? OverTimeBandCode { get; set; }
        public bool? Closed { get; set; }

        public virtual CreateModify Audit { get; set; }
        /// <summary>
        /// Not initialized, so it is null until EF Core loads it or code assigns a collection.
        /// </summary>
        public virtual ICollection<VacationCalculationMethods> VacationCalculationMethodsNavigation { get; set; }
    }
}
