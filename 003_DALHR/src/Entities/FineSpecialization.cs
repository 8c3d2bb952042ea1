/*
 * A fine-specialization lookup keyed by an integer code, with optional serial text, two names, a
 * nullable closed flag and audit data through IAudit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SharedKernel.Global.Entities;

namespace DAL.HR.Entities;

public class FineSpecialization : IAudit
{
    public int FineSpecializationCode { get; set; }

    public string? Serial { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    /// <summary>
    /// Nullable, so it can be true, false or unset.
    /// </summary>
    public bool? Closed { get; set; }
    // الحقول التقنية (Created, Modified...)
    public virtual CreateModify? Audit { get; set; }
}
