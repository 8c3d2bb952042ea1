/*
 * A faculty lookup whose short key is assigned by the database on insert. It has a required
 * English name, an optional Arabic name and audit data through IAudit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SharedKernel.Global.Entities;

namespace DAL.HR.Entities;

public class Faculty : IAudit
{
    /// <summary>
    /// Identity generation means a new instance holds 0 until saved. A short allows keys up to
    /// 32767.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public short FacultyCode { get; set; }

    public string Name { get; set; } = null!;

    public string? Arabic_Name { get; set; }

    public DateTime? MDT { get; set; }
    // الحقول التقنية (Created, Modified...)
    public virtual CreateModify? Audit { get; set; }
}
