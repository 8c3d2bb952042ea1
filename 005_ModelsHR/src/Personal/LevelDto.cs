/*
 * Holds one level lookup: a non-nullable byte key, names, per-level settings and flags, and an
 * Employees list that starts empty rather than null.
 */
namespace Models.HR.Personal
{
    public class LevelDto
    {
        public byte LevelCode { get; set; }

        public string Name { get; set; } = null!;

        public string Arabic_Name { get; set; } = null!;

        public string? Acc { get; set; }

        public byte? FollowGm { get; set; }

        public byte? NoSick { get; set; }

        public bool? Manager { get; set; }

        public bool? HideinAttendant { get; set; }

        /// <summary>
        /// Some flags here, such as NotApplicableToHolidayAllowanceInLevel and
        /// OutofattendanceMachine, have per-employee counterparts on EmployeeGetByIdDto, and this
        /// type does not combine them.
        /// </summary>
        public bool? NotApplicableToHolidayAllowanceInLevel { get; set; }

        public bool? OutofattendanceMachine { get; set; }

        public bool? NotApplicableToCalculateExtraHours { get; set; }

        public string? JvClass { get; set; }

        public bool? OutOfJvHours { get; set; }

        public bool? LevelNotApplicableToTransportationAllowance { get; set; }

        public bool? Closed { get; set; }

        public DateTime? MDT { get; set; }

        public int? CentralCode { get; set; }
        public List<EmployeeDto> Employees { get; set; } = new();
    }
}
