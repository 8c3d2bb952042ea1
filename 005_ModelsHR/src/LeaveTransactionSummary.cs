/*
 * Shapes for an employee's leave summary view. One comprehensive object bundles a header summary,
 * yearly totals per vacation type, a grid of individual transactions, and per-year breakdowns.
 * LeaveTransactionDateDto, VacationTypeSummaryDto and YearlyVacationTypeDto implement
 * IColorConvertible, exposing Color and BackgroundColor plus a MYColor value kept out of
 * System.Text.Json output.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Models.HR;

/// <summary>
/// Root object that groups the four parts of the summary; each part is set independently and may be
/// null if not filled.
/// </summary>
public class EmployeeLeaveTransactionComprehensiveDto
{
    public EmployeeLeaveTransactionSummaryDto SummaryEmployeeInfo { get; set; }
    public List<LeaveTransactionFrequencyRateDto> LeaveTransactionFrequency { get; set; }
    public List<LeaveTransactionDateDto> LeaveTransactionGrid { get; set; }
    public List<YearlyLeaveTransactionDetailDto> YearlyVacationDetailedSummary { get; set; }
}

/// <summary>
/// One transaction row in the summary grid: vacation code and name, date range, day count and
/// colours.
/// </summary>
public class LeaveTransactionDateDto:IColorConvertible
{
    public int LeaveTransactionCode { get; set; }
    public double Serial { get; set; }
    public int? EmployeeCode { get; set; }
    public string VacationName { get; set; }
    public byte? VacationCode { get; set; }
    public DateTime FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    public double? DaysCount { get; set; }
    public DateTime CreationDate { get; set; }
    public string Color { get; set; }
    public string BackgroundColor { get; set; }

    /// <summary>
    /// Excluded from JSON, like the matching property on the other IColorConvertible types.
    /// </summary>
    [JsonIgnore]
    public double? MYColor { get; set; }
}

/// <summary>
/// Header block: totals are doubles, and the last-leave and hiring dates are carried as strings
/// rather than DateTime values.
/// </summary>
public class EmployeeLeaveTransactionSummaryDto
{
    public double TotalLeaveTransaction { get; set; }
    public double TotalLeaveTransactionDays { get; set; }
    public string LastleaveTransactionDate { get; set; }
    public string EmployeeName { get; set; }
    public string PositionName { get; set; }
    public string HiringDate { get; set; }
    public string UserImage { get; set; }
    public List<VacationTypeSummaryDto> VacationTypeSummary { get; set; }
}

/// <summary>
/// Per-vacation-type count inside the header, coloured through IColorConvertible.
/// </summary>
public class VacationTypeSummaryDto:IColorConvertible
{
    public double CountVacation { get; set; }
    public string VacationName { get; set; }
    public string Color { get; set; }
    public string BackgroundColor { get; set; }

    [JsonIgnore]
    public double? MYColor { get; set; }
}

/// <summary>
/// Total per year and vacation name. It carries Color and BackgroundColor but has no MYColor and
/// does not implement IColorConvertible.
/// </summary>
public class LeaveTransactionFrequencyRateDto
{
    public int Year { get; set; }
    public double TotalVacation { get; set; }
    public string VacationName { get; set; }
    public string Color { get; set; }
    public string BackgroundColor { get; set; }
}

/// <summary>
/// One year's total days, with its breakdown by vacation type in VacationTypes.
/// </summary>
public class YearlyLeaveTransactionDetailDto
{
    public int Year { get; set; }
    public double TotalVacationDays { get; set; }
    public List<YearlyVacationTypeDto> VacationTypes { get; set; }
}

public class YearlyVacationTypeDto:IColorConvertible
{
    /// <summary>
    /// A non-nullable byte here, whereas LeaveTransactionDateDto.VacationCode is nullable.
    /// </summary>
    public byte VacationCode { get; set; }
    public string VacationName { get; set; }
    public double VacationDays { get; set; }
    public string Color { get; set; }
    public string BackgroundColor { get; set; }

    [JsonIgnore]
    public double? MYColor { get; set; }
}
