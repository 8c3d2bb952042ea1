/*
 * Grid row for leave transactions that shows employee, section, position and vacation by name,
 * with creation and modification audit details and display colours.
 */
using System;
using System.Text.Json.Serialization;

namespace Models.HR;

public class LeaveTransactionGridDto
{
    public int LeaveTransactionCode { get; set; }
    public double Serial { get; set; }
    public int? EmployeeCode { get; set; }
    public string EmployeeName { get; set; }
    public string SectionName { get; set; }
    public string PositionName { get; set; }
    public string VacationName { get; set; }
    public DateTime FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    public double? DaysCount { get; set; }
    public DateTime CreationDate { get; set; }
    public DateTime? ModificationDate { get; set; }
    public string CreatorUserName { get; set; }
    public string ModifierUserName { get; set; }
    public string Color { get; set; }
    public string BackgroundColor { get; set; }

    /// <summary>
    /// Hidden from System.Text.Json output, so clients receive only Color and BackgroundColor. This
    /// class declares the same three colour members as the IColorConvertible types but does not
    /// implement that interface.
    /// </summary>
    [JsonIgnore]
    public double? MYColor { get; set; }
}
