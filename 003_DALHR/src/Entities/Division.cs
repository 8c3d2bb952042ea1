/*
 * Describes one division with a required text key, two names, a closed flag and a set of role
 * codes. It is the parent of its Departments and groups its Employees.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.HR.Entities;

public class Division
{
    /// <summary>
    /// Initialised with null! only to quiet nullable warnings, so the key has to be assigned before
    /// the row is used.
    /// </summary>
    public string DivisionCode { get; set; } = null!;

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public bool? Closed { get; set; }

    public int? MandatoryLocation { get; set; }

    /// <summary>
    /// These role codes are nullable ints of the same type as Employee.EmployeeCode. The class has
    /// no navigation for any of them, so resolving a code to a person is left to the caller.
    /// </summary>
    public int? ManagerCode { get; set; }

    public int? PersonalManagerCode { get; set; }

    public int? HRManagerCode { get; set; }

    public int? ChiefAccountantCode { get; set; }

    public int? FinancialControlerCode { get; set; }

    public int? GeneralManagerCode { get; set; }

    public int? GovernmentRelationsOfficer { get; set; }

    public int? DirectorOfHumanResourcesCode { get; set; }

    /// <summary>
    /// A string like DivisionCode, but no navigation property ties it to another row in this class.
    /// </summary>
    public string? FatherCode { get; set; }

    public int? AccountantCode { get; set; }

    public int? PayrollCode { get; set; }

    public int? InformationTechnologyCode { get; set; }

    public int? AccountsPayable1Code { get; set; }

    public int? AccountsPayable2Code { get; set; }

    public virtual ICollection<Department> Departments { get; set; } = new List<Department>();
    public virtual ICollection<Employee> Employees { get; set; } = new List<Employee>();
}
