/*
 * A tax sheet keyed by an integer code, with names, a required template code and a closed flag. It
 * carries audit data through IAudit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SharedKernel.Global.Entities;

namespace DAL.HR.Entities;

public class TaxSheet : IAudit
{
    public int TaxSheetCode { get; set; }

    public string? Serial { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }

    /// <summary>
    /// A non-nullable int with no navigation property, so a new sheet reads 0 until set.
    /// </summary>
    public int TaxSheetTemplateCode { get; set; }

    /// <summary>
    /// Unlike the nullable Closed flags elsewhere, this one reads false when unset.
    /// </summary>
    public bool Closed { get; set; }

    // الحقول التقنية (Created, Modified...)
    public virtual CreateModify? Audit { get; set; }
}
