/*
 * Describes one position: a string code, names, an optional level code, salary and budget figures,
 * certificate and chart-display flags, and three navigation collections of employees and
 * promotions. Salary and amount fields are double, so sums of them can show binary rounding.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.HR.Entities;

public class Position
{
    /// <summary>
    /// Has no initializer, so it is null on a new instance until the caller assigns it.
    /// </summary>
    public string PositionCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    /// <summary>
    /// Same byte width as Level.LevelCode but nullable, so a position may carry no level.
    /// </summary>
    public byte? LevelCode { get; set; }

    public double? AverageSalary { get; set; }

    public bool? HealthCertificate { get; set; }

    public byte? GuestCode { get; set; }

    /// <summary>
    /// Budget and Actual are short counts, kept apart from the double BudgetLocal, BudgetForeigner,
    /// ActualLocal and ActualForeigner amounts below; nothing here keeps them in step.
    /// </summary>
    public short? Budget { get; set; }

    public short? Actual { get; set; }

    public short? GradeCode { get; set; }

    public bool? Closed { get; set; }

    /// <summary>
    /// No check ties MaximumSalary to MinimumSalary or AverageSalary; for example a minimum of 5000
    /// with a maximum of 4000 is accepted as is.
    /// </summary>
    public double? MaximumSalary { get; set; }

    public double? MinimumSalary { get; set; }

    public int? Extra { get; set; }

    public bool? CertificateOfMeasuringtheLevelOfSkillRequired { get; set; }

    public double? AutomaticRaiseAmount { get; set; }

    public bool? IsFirstPosition { get; set; }

    public string? UpperPosition { get; set; }

    public bool? InFirstSlide { get; set; }

    public bool? IsDifferent { get; set; }

    public bool? HiddenInChart { get; set; }

    public bool? HideEmployees { get; set; }

    public bool? SubPosition { get; set; }

    public int? Shape { get; set; }

    public bool? DrivingLicenceRequired { get; set; }

    public bool? MarineCertificateRequired { get; set; }

    public bool? RescueCertificateRequired { get; set; }

    public int? ShowEmployeeMax { get; set; }

    public double? BudgetLocal { get; set; }

    public double? BudgetForeigner { get; set; }

    public double? ActualLocal { get; set; }

    public double? ActualForeigner { get; set; }

    public int? EnglishLanguageGradeCode { get; set; }

    public string? WDName { get; set; }

    public string? PerformanceFormType { get; set; }

    public double? AutomaticRaiseTotalLessThan { get; set; }

    public int? JobCategoryCode { get; set; }

    public int? MappingCode { get; set; }

    public string? JobDescriptionFileName { get; set; }

    public int? PositionGroupCode { get; set; }

    public string? CentralCode { get; set; }

    public virtual ICollection<Employee> Employees { get; set; } = new List<Employee>();

    public virtual ICollection<Promotion> PromotionsOld { get; set; } = new List<Promotion>();

    public virtual ICollection<Promotion> PromotionsNew { get; set; } = new List<Promotion>();
}
