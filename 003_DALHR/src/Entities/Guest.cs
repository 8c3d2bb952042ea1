/*
 * Represents a guest category lookup row with bilingual names, a category text and audit data. It
 * links to employees and to promotions, both old and new.
 */
namespace DAL.HR.Entities;

using SharedKernel.Global.Entities;
using System.Collections.Generic;

public partial class Guest : IAudit
{
    public byte GuestCode { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    public string? Categ { get; set; }

    #region Audit & Navigation
    //-----------------
    public virtual CreateModify? Audit { get; set; }
    public virtual ICollection<Employee> Employees { get; set; }
    public virtual ICollection<Promotion> PromotionsOld { get; set; }
    public virtual ICollection<Promotion> PromotionsNew { get; set; }
    /// <summary>
    /// The constructor fills all three collections with empty lists, so a new guest can take
    /// employees and promotions without a null check.
    /// </summary>
    public Guest()
    {
        Employees = new List<Employee>();
        PromotionsNew = new List<Promotion>();
        PromotionsOld = new List<Promotion>();
    }
    #endregion
}
