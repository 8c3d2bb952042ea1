/*
 * Holds one group bus direction lookup row: a code, English and Arabic names, and audit data.
 */
namespace DAL.HR.Entities;

using SharedKernel.Global.Entities;

public partial class GroupBusDirection : IAudit
{
    public int GroupBusDirectionCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }


    // Audit
    //-----------------
    public virtual CreateModify Audit { get; set; } = null!;
}
