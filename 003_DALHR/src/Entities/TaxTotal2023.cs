/*
 * A lookup keyed by a text code with two names and a closed flag. It lists the Basis rows that
 * refer to it and carries audit data.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SharedKernel.Global.Entities;

namespace DAL.HR.Entities;

public class TaxTotal2023 : IAudit
{
    /// <summary>
    /// Not generated by the database, so the caller must set the key. The null! initialiser only
    /// quiets nullable warnings.
    /// </summary>
    [Key]
    public string TaxTotal2023Code { get; set; } = null!;
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    public bool? Closed { get; set; }

    public virtual ICollection<Basis> Basiss { get; set; } = new List<Basis>();

    // الحقول التقنية (Created, Modified...)
    public virtual CreateModify? Audit { get; set; }
}
