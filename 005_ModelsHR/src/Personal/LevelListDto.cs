/*
 * Matches LevelGridDto property for property; EmployeeGridDto uses it as the type of
 * LevelCodeNavigation.
 */
namespace Models.HR.Personal
{
    public class LevelListDto
    {
        public byte LevelCode { get; set; }

        public string Name { get; set; } = null!;

        public string Arabic_Name { get; set; } = null!;

        public string? Acc { get; set; }

        public byte? FollowGm { get; set; }

        public byte? NoSick { get; set; }

        public bool? Manager { get; set; }

        public bool? HideinAttendant { get; set; }

        public bool? NotApplicableToHolidayAllowanceInLevel { get; set; }

        public bool? OutofattendanceMachine { get; set; }

        public bool? NotApplicableToCalculateExtraHours { get; set; }

        public string? JvClass { get; set; }

        public bool? OutOfJvHours { get; set; }

        public bool? LevelNotApplicableToTransportationAllowance { get; set; }

        public bool? Closed { get; set; }

        /// <summary>
        /// Every flag here is bool?, so null stays distinct from false: Closed, for example, can be
        /// true, false or unset.
        /// </summary>
        public DateTime? MDT { get; set; }

        public int? CentralCode { get; set; }
    }
}
