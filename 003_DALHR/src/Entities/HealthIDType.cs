/*
 * Defines a health ID card type with bilingual names, a closed flag and audit data. It links to
 * the employee health ID cards of that type.
 */
namespace DAL.HR.Entities;

using SharedKernel.Global.Entities;
using System.Collections.Generic;

public partial class HealthIDType : IAudit
{
    public int HealthIDTypeCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public bool Closed { get; set; }

    // Audit
    //-----------------
    public virtual CreateModify Audit { get; set; } = null!;
    public virtual ICollection<EmployeeHealthIDCard> EmployeeHealthIDCards { get; set; } = new List<EmployeeHealthIDCard>();

}
