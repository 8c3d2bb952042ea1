/*
 * Describes a resignation reason: names, flags, an optional general terminated reason, employee
 * links and audit data.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SharedKernel.Global.Entities;

namespace DAL.HR.Entities;

public class ResignationReason : IAudit
{
    /// <summary>
    /// The database generates this byte key on insert, so at most 256 codes can exist.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public byte ResignationCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public int? GeneralTerminatedCode { get; set; }

    public bool? NotCalculatedWithTurnover { get; set; }

    public bool HaveDifferentTrack { get; set; }

    public bool HideFromRequest { get; set; }

    public int? CentralCode { get; set; }

    public string? Serial { get; set; }

    public bool? Closed { get; set; }

    public virtual GeneralTerminatedReason? GeneralTerminatedCodeNavigation { get; set; }

    /// <summary>
    /// Nullable and not initialized, so it stays null until assigned or loaded; check it before
    /// adding items.
    /// </summary>
    public virtual ICollection<EmployeeResignationReason>? EmployeeResignationReasonNavigation { get; set; }
    public virtual CreateModify? Audit { get; set; }
}
