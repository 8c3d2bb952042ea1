/*
 * Describes one department row with a required text key, names in two languages, a closed flag and
 * an optional manager code. It links up to its Division and down to its Sections and Employees.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.HR.Entities;

public class Department
{
    public string DepartmentCode { get; set; } = null!;

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public string? DivisionCode { get; set; }

    public bool? Closed { get; set; }

    public string? TempSort { get; set; }

    public int? ManagerCode { get; set; }
    /// <summary>
    /// Same string type as Division.DivisionCode. This property holds the loaded Division, and
    /// setting it does not change the DivisionCode field above.
    /// </summary>
    public virtual Division? DivisionCodeNavigation { get; set; }

    /// <summary>
    /// Both collections start as empty lists, so a new department can take added sections or
    /// employees without a null check.
    /// </summary>
    public virtual ICollection<Section> Sections { get; set; } = new List<Section>();
    public virtual ICollection<Employee> Employees { get; set; } = new List<Employee>();
}
