/*
 * Describes one section: a string code, names, an optional department code with its Department
 * navigation, budget and actual headcounts, manager codes, mapping codes and flags, plus
 * collections of employees and promotions. The collections start empty, while the navigation
 * starts null.
 */
using System;
using System.Collections.Generic;

namespace DAL.HR.Entities;

public class Section
{
    /// <summary>
    /// Non-nullable by declaration but null until assigned.
    /// </summary>
    public string SectionCode { get; set; } = null!;

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public string? DepartmentCode { get; set; }

    public string? CostCenter { get; set; }

    /// <summary>
    /// These int counts sit beside the double BudgetLocal, BudgetForeigner, ActualLocal and
    /// ActualForeigner amounts; nothing enforces Actual staying at or below Budget.
    /// </summary>
    public int? Budget { get; set; }

    public int? Actual { get; set; }

    public int? Cagual_Actual { get; set; }

    public bool? Closed { get; set; }

    public int? ActualManager { get; set; }

    public int? ActualNormal { get; set; }

    public string? TempSort { get; set; }

    public int? MandatoryLocation { get; set; }

    public int? BudgetManager { get; set; }

    public int? BudgetNormal { get; set; }

    public int? ManagerCode { get; set; }

    public DateTime? LastTimeCheckDate { get; set; }

    public bool? AllowedCreditHours { get; set; }

    public int? OccupancyTypeCode { get; set; }

    public double? BudgetLocal { get; set; }

    public double? BudgetForeigner { get; set; }

    public double? ActualLocal { get; set; }

    public double? ActualForeigner { get; set; }

    public int? FPCode { get; set; }

    public string? WDName { get; set; }

    public int? ProgramMappingCode { get; set; }

    public int? CollegeMappingCode { get; set; }

    public int? DepartmentMappingCode { get; set; }

    public int? ManagerCode2 { get; set; }

    public int? SectionGroupCode { get; set; }

    public string? CentralCode { get; set; }

    /// <summary>
    /// Null when no department is set or loaded; DepartmentCode holds the same link as a string.
    /// </summary>
    public virtual Department? DepartmentCodeNavigation { get; set; }

    public virtual ICollection<Employee> Employees { get; set; } = new List<Employee>();

    public virtual ICollection<Promotion> PromotionsOld { get; set; } = new List<Promotion>();

    public virtual ICollection<Promotion> PromotionsNew { get; set; } = new List<Promotion>();
}
