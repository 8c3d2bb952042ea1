/*
 * Defines a day rate lookup row with English, Arabic and Russian names, a serial text and a closed
 * flag. It links to Basis rows and to vacation types.
 */
namespace DAL.HR.Entities;

using SharedKernel.Global.Entities;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

public partial class DayRate : IAudit
{
    /// <summary>
    /// The database generates this byte key on insert, so callers leave it unset.
    /// </summary>
    [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public byte DayRateCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public string? Serial { get; set; }
    public string? RussianName { get; set; }

    public bool? Closed { get; set; }

    // Audit
    //-----------------
    public virtual CreateModify? Audit { get; set; }
    /// <summary>
    /// Basiss starts as an empty list that can be added to, but VacationTypeNavigation is nullable
    /// and may be null.
    /// </summary>
    public virtual ICollection<Basis> Basiss { get; set; } = new List<Basis>();

    // Navigation
    //-----------------
    public virtual ICollection<VacationType>? VacationTypeNavigation { get; set; }
}
