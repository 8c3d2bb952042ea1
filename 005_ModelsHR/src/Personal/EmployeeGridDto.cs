/*
 * Holds one row of an employee grid: codes with matching display-name strings, plus optional
 * nested list objects for the same lookups. Code, name and navigation object are independent
 * settable properties, so a row may carry any mix of them or none, and nothing here keeps them
 * consistent. Every property is nullable, so a partly filled row is still valid.
 */
namespace Models.HR.Personal
{
    public class EmployeeGridDto
    {
        public int? EmployeeCode { get; set; }
        public string? Name { get; set; }

        public string? Arabic_Name { get; set; }
        /// <summary>
        /// EmployeeName and the name strings below are string? yet set to null!, so they start null
        /// like every other property here.
        /// </summary>
        public string? EmployeeName { get; set; } = null!;
        public bool? Sex { get; set; }
        public string? SexName { get; set; } = null!;
        public DateTime? BirthDate { get; set; }
        public string? DivisionCode { get; set; }
        public string? DivisionName { get; set; } = null!;
        public string? DepartmentCode { get; set; }
        public string? DepartmentName { get; set; } = null!;
        public string? SectionCode { get; set; }
        public string? SectionName { get; set; } = null!;
        public string? PositionCode { get; set; }
        public string? PositionName { get; set; } = null!;
        public byte? LocationCode { get; set; }
        public string? LocationName { get; set; } = null!;
        public byte? LevelCode { get; set; }
        public string? LevelName { get; set; } = null!;
        public string? IdNumber { get; set; }
        public DateTime? HiringDate { get; set; }
        public DateTime? ContractExpireDate { get; set; }
        public byte? NationalityCode { get; set; }
        public string? NationalityName { get; set; } = null!;
        public byte? MaritalCode { get; set; }
        public string? MaritalName { get; set; } = null!;
        public byte? Active { get; set; }
        public string? Telephone { get; set; }
        public string? Mobile { get; set; }
        public string? EMail { get; set; }
        public string? ShortName { get; set; }
        public string? ShortNameAr { get; set; }
        public string? EmployeeGuide { get; set; }
        public string? UserImage { get; set; }
        public LocationListDto? LocationCodeNavigation { get; set; }
        public SectionListDto? SectionCodeNavigation { get; set; }

        public DivisionListDto? DivisionCodeNavigation { get; set; }

        public DepartmentListDto? DepartmentCodeNavigation { get; set; }
        public PositionListDto? PositionCodeNavigation { get; set; }

        /// <summary>
        /// LevelCodeNavigation is a LevelListDto, whose LevelCode is a non-nullable byte, while
        /// LevelCode on this row is byte?.
        /// </summary>
        public LevelListDto? LevelCodeNavigation { get; set; }
        /// <summary>
        /// MaritalStatusCodeNavigation sits beside MaritalCode and MaritalName, and like the other
        /// navigations it is filled separately from them.
        /// </summary>
        public MaritalStatusListDto? MaritalStatusCodeNavigation { get; set; }
    }
}
