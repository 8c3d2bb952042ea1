/*
 * Describes a religion lookup row with bilingual names, a timestamp and audit data.
 */
namespace DAL.HR.Entities;

using SharedKernel.Global.Entities;
using System;
using System.Collections.Generic;

public partial class Religion : IAudit
{
    public byte ReligionCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public DateTime? MDT { get; set; }

    /// <summary>
    /// This collection may be null and links back to holiday entries through their religion
    /// navigation.
    /// </summary>
    public virtual ICollection<HolidaysMap>? holidaysMapsNavigation { get; set; }

    // Audit
    //-----------------
    public virtual CreateModify Audit { get; set; } = null!;
}
