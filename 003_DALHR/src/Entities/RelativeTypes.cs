/*
 * Holds one relative type lookup row with bilingual names, a timestamp, a serial text, a closed
 * flag and audit data.
 */
namespace DAL.HR.Entities;

using SharedKernel.Global.Entities;
using System;

public partial class RelativeTypes : IAudit
{
    public int RelativeTypeCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public DateTime? MDT { get; set; }

    public string? Serial { get; set; }

    public bool? Closed { get; set; }


    // Audit
    //-----------------
    public virtual CreateModify Audit { get; set; } = null!;

}
