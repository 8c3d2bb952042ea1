/*
 * Describes a promotion: one employee's state before and after, held as Old/New pairs for salary,
 * basic salary, location, section, position, level, grade, project and other fields, plus approval
 * flags, audit data, lookup navigations and the salary lines recorded with it.
 */
using SharedKernel.Global.Dto;

namespace Models.HR.Personal;

public class PromotionDto
{
    public int? PromotionCode { get; set; }
    /// <summary>
    /// Non-nullable, so it is 0 until set.
    /// </summary>
    public double Serial { get; set; }
    public int? EmployeeCode { get; set; }
    public byte? PromotionReasonCode { get; set; }
    public DateTime? PromotionDate { get; set; }
    public double? OldSalary { get; set; }
    public double? NewSalary { get; set; }
    /// <summary>
    /// Each Old/New guest, section, position, level and location code has a matching navigation
    /// below that carries its lookup row; for example, OldGuest pairs with OldGuestCodeNavigation.
    /// </summary>
    public byte? OldGuest { get; set; }
    public string? OldSection { get; set; }
    public string? OldPosition { get; set; }
    public byte? OldLevel { get; set; }
    public byte? NewGuest { get; set; }
    public string? NewSection { get; set; }
    public string? NewPosition { get; set; }
    public byte? NewLevel { get; set; }
    public bool? Closed { get; set; }
    public byte? OldLocation { get; set; }
    public byte? NewLocation { get; set; }
    public double? OldBasicSalary { get; set; }
    public double? NewBasicSalary { get; set; }
    public DateTime? PositingDate { get; set; }
    /// <summary>
    /// Stored independently; nothing in this class derives it from OldSalary and NewSalary.
    /// </summary>
    public double? IncreasesAmount { get; set; }
    public double? Fixedinsurance { get; set; }
    public double? OldExSalary { get; set; }
    public double? NewExSalary { get; set; }
    public byte? CurrencyCode { get; set; }
    public double? IncreasesCurrencyAmount { get; set; }
    public double? OldBasicCurrency { get; set; }
    public double? NewBasicCurrency { get; set; }
    public int? SystemType { get; set; }
    public string? PositingDateHijri { get; set; }
    public string? PromotionDateHijri { get; set; }
    public string? Comment { get; set; }
    /// <summary>
    /// Unlike the location, section, position and level pairs, these project and grade codes have
    /// no navigation properties.
    /// </summary>
    public int? OldProjectCode { get; set; }
    public int? NewProjectCode { get; set; }
    public int? OldEmployeeGradeCode { get; set; }
    public int? NewEmployeeGradeCode { get; set; }
    public int? ChangeTypeCode { get; set; }
    /// <summary>
    /// Approval is kept per stage: the location, departmental and salary flags are independent
    /// nullable booleans, and null differs from false.
    /// </summary>
    public int? LocationApprovedProgressNumber { get; set; }
    public bool? LocationApproved { get; set; }
    public int? DepartmentalProgressNumber { get; set; }
    public bool? DepartmentalApproved { get; set; }
    public bool? SalaryApproved { get; set; }
    public double? IndemnityAmount { get;  set; }
    public double? VacationsAmount { get;  set; }


    public CreateModifyDto? AuditNavigation { get; set; }
    public EmployeeListDto? EmployeeCodeNavigation { get; set; }
    public PromotionReasonListDto? PromotionReasonCodeNavigation { get; set; }
    public GuestListDto? OldGuestCodeNavigation { get; set; }
    public SectionListDto? OldSectionCodeNavigation { get; set; }
    public PositionListDto? OldPositionCodeNavigation { get; set; }
    public LevelListDto? OldLevelCodeNavigation { get; set; }
    public LocationListDto? OldLocationCodeNavigation { get; set; }
    public LocationListDto? NewLocationCodeNavigation { get; set; }
    public GuestListDto? NewGuestCodeNavigation { get; set; }
    public SectionListDto? NewSectionCodeNavigation { get; set; }
    public PositionListDto? NewPositionCodeNavigation { get; set; }
    public LevelListDto? NewLevelCodeNavigation { get; set; }

    /// <summary>
    /// Starts as an empty list, so callers can add lines without a null check.
    /// </summary>
    public ICollection<SalaryDetailOldDto> SalaryDetailOlds { get; set; } = new List<SalaryDetailOldDto>();
}
