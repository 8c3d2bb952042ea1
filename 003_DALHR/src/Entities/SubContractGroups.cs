/*
 * Holds a subcontract group with an int code, names, MDT and audit data.
 */
using SharedKernel.Global.Entities;

namespace DAL.HR.Entities;

public class SubContractGroups : IAudit
{
    public int SubContractGroupCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    /// <summary>
    /// Non-nullable, so a new group is open (false) by default.
    /// </summary>
    public bool Closed { get; set; }

    public DateTime? MDT { get; set; }
    public virtual CreateModify? Audit { get; set; }
}
