/*
 * A grade lookup keyed by an integer code, with optional serial text, English and Arabic names,
 * and audit data through IAudit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SharedKernel.Global.Entities;

namespace DAL.HR.Entities;

public class Grade : IAudit
{
    public int GradeCode { get; set; }

    /// <summary>
    /// Free text, separate from the integer key.
    /// </summary>
    public string? Serial { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }
    // الحقول التقنية (Created, Modified...)
    public virtual CreateModify? Audit { get; set; }
}
