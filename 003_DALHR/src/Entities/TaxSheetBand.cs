/*
 * A tax-sheet band lookup whose byte key is assigned by the database. It has two names, a nullable
 * closed flag and audit data through IAudit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SharedKernel.Global.Entities;

namespace DAL.HR.Entities;

public class TaxSheetBand : IAudit
{
    /// <summary>
    /// Identity generation leaves the key at 0 until saved. A byte allows at most 255 positive
    /// keys.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public byte TaxSheetBandCode { get; set; }

    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    public bool? Closed { get; set; }

    // الحقول التقنية (Created, Modified...)
    public virtual CreateModify? Audit { get; set; }
}
