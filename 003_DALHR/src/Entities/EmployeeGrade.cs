/*
 * Represents an employee grade lookup row with bilingual names and a closed flag. It links to the
 * employees in the grade and to promotions, both those that leave the grade and those that enter
 * it.
 */
namespace DAL.HR.Entities;

using SharedKernel.Global.Entities;
using System.Collections.Generic;

public partial class EmployeeGrade : IAudit
{
    public int EmployeeGradeCode { get; set; }
    /// <summary>
    /// Because of required, any object initializer must set both Name and Arabic_Name.
    /// </summary>
    public required string Name { get; set; }
    public required string Arabic_Name { get; set; }
    public bool Closed { get; set; }
    public virtual ICollection<Employee> Employees { get; set; } = new List<Employee>();

    /// <summary>
    /// Promotions are split into two lists, PromotionsOld and PromotionsNew, one for each way a
    /// promotion can refer to a grade.
    /// </summary>
    public virtual ICollection<Promotion> PromotionsOld { get; set; } = new List<Promotion>();

    public virtual ICollection<Promotion> PromotionsNew { get; set; } = new List<Promotion>();
    // Audit
    //-----------------
    public virtual CreateModify Audit { get; set; } = null!;

}
