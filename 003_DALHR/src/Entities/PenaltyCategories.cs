/*
 * Holds one penalty category lookup row with bilingual names, a closed flag, a timestamp, a serial
 * text and audit data.
 */
namespace DAL.HR.Entities;

using SharedKernel.Global.Entities;
using System;

public partial class PenaltyCategories : IAudit
{
    public int PenaltyCategoryCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public bool? Closed { get; set; }

    public DateTime? MDT { get; set; }

    public string? PenaltyCategoriesSerial { get; set; }

    // Audit
    //-----------------
    public virtual CreateModify Audit { get; set; } = null!;
}
