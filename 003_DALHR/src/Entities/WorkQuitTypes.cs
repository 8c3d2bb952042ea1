/*
 * Holds a work quit type with a serial, names, a closed flag, audit data and the employees linked
 * to it, which start as an empty list.
 */
using SharedKernel.Global.Entities;

namespace DAL.HR.Entities;

public class WorkQuitTypes : IAudit
{
    public int WorkQuitTypeCode { get; set; }

    public string? Serial { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public bool? Closed { get; set; }

    public virtual ICollection<Employee> Employees { get; set; } = new List<Employee>();
    public virtual CreateModify? Audit { get; set; }
}
