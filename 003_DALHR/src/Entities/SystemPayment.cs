/*
 * A payment-system lookup whose byte key is assigned by the database. It has two names, a nullable
 * closed flag, and the Basis rows that belong to it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SharedKernel.Global.Entities;

namespace DAL.HR.Entities;

public class SystemPayment : IAudit
{
    /// <summary>
    /// Identity generation leaves the key at 0 until saved. A byte allows at most 255 positive
    /// keys.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public byte SystemPaymentCode { get; set; }

    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    public bool? Closed { get; set; }

    // علاقة (1-to-Many) مع جدول الأساسيات
    public virtual ICollection<Basis> Basiss { get; set; } = new List<Basis>();

    // الحقول التقنية (Created, Modified...)
    public virtual CreateModify? Audit { get; set; }
}
