/*
 * Describes a general employee type with bilingual names, an overtime rate, a manager code and the
 * employees of that type.
 */
namespace DAL.HR.Entities;

using System.Collections.Generic;

public partial class GeneralType
{
    public byte GeneralTypeCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public double? OverTimeRate { get; set; }

    public int? ManagerCode { get; set; }

    public virtual ICollection<Employee> Employees { get; set; } = new List<Employee>();
}
