/*
 * Holds one insurer lookup row with bilingual names, an insurer number, a closed flag, a central
 * code and audit data.
 */
namespace DAL.HR.Entities;

using SharedKernel.Global.Entities;

public partial class Insurer : IAudit
{
    public int InsurerCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public string? InsurerNumber { get; set; }

    public bool? Closed { get; set; }

    public int? CentralCode { get; set; }


    // Audit
    //-----------------
    public virtual CreateModify Audit { get; set; }
}
