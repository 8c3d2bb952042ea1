/*
 * Flattens a promotion for selection and editing, setting each Old/New code beside its display
 * name and carrying increase figures, closing and audit data. Salary lines use the save shape
 * SalaryDetailOldSaveDto, and PromotionSelectValidator requires the employee, reason and date.
 */
using SharedKernel.Global.Dto;

namespace Models.HR.Personal;

public class PromotionSelectDto
{
    public int? PromotionCode { get; set; }
    public int? EmployeeCode { get; set; }
    /// <summary>
    /// Non-nullable, so it reads 0 when no file number is set.
    /// </summary>
    public int FileNumber { get; set; }
    public string? EmployeeName { get; set; }
    public DateTime? HiringDate { get; set; }
    public string? Position { get; set; }
    public string? PositionName { get; set; }
    public byte? PromotionReasonCode { get; set; }
    public string? PromotionReasonName { get; set; }
    public DateTime? PromotionDate { get; set; }
    public string? PromotionDateHijri { get; set; }
    public byte? OldLocation { get; set; }
    public string? OldSection { get; set; }
    public string? OldPosition { get; set; }
    public byte? OldLevel { get; set; }
    public int? OldEmployeeGradeCode { get; set; }
    public string? OldLocationName { get; set; }
    public string? OldSectionName { get; set; }
    public string? OldPositionName { get; set; }
    public string? OldLevelName { get; set; }
    public string? OldEmployeeGradeName { get; set; }
    public byte? NewLocation { get; set; }
    public string? NewSection { get; set; }
    public string? NewPosition { get; set; }
    public byte? NewLevel { get; set; }
    public int? NewEmployeeGradeCode { get; set; }
    public string? NewLocationName { get; set; }
    public string? NewSectionName { get; set; }
    public string? NewPositionName { get; set; }
    public string? NewLevelName { get; set; }
    public string? NewEmployeeGradeName { get; set; }
    public string? Comment { get; set; }
    public double? IncreasesAmount { get; set; }
    /// <summary>
    /// Stored as given; nothing here computes it from OldSalary, NewSalary or IncreasesAmount.
    /// </summary>
    public double? IncreasesPrecent { get; set; }
    public double? OldSalary { get; set; }
    public double? NewSalary { get; set; }
    public bool? Closed { get; set; }
    /// <summary>
    /// Plain non-nullable flag, false unless set by whoever fills the object.
    /// </summary>
    public bool IsEditable { get; set; }
    public int? SystemType { get; set; }
    public CreateModifyDto? Audit { get ; set; }
    /// <summary>
    /// Starts empty, so a promotion without salary lines sends an empty list rather than null.
    /// </summary>
    public List<SalaryDetailOldSaveDto> SalaryDetailOlds { get; set; } = new List<SalaryDetailOldSaveDto>();
}
