/*
 * Describes one vacation type lookup row with English and Arabic names, a serial text, a nullable
 * closed flag and timestamp, its audit data and the VacationType rows linked to it.
 */
namespace DAL.HR.Entities;

using SharedKernel.Global.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public partial class CentralVacationType : IAudit
{
    /// <summary>
    /// The database fills this key on insert, so new rows should not be given a value here.
    /// </summary>
    [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int VacationCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public string? Serial { get; set; }

    public bool? Closed { get; set; }

    public DateTime? MDT { get; set; }

    // Audit
    //-----------------
    public virtual CreateModify? Audit { get; set; }
    public virtual ICollection<VacationType>? VacationTypeNavigation { get; set; }
}
