/*
 * Represents a promotion reason lookup row with bilingual names, a social increase flag, a
 * reason-type flag, an optional related request id and audit data. It links to the promotions
 * given for that reason.
 */
namespace DAL.HR.Entities;

using SharedKernel.Global.Entities;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public partial class PromotionReason : IAudit
{
    /// <summary>
    /// The database generates this byte key on insert, so callers leave it unset.
    /// </summary>
    [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public byte PromotionReasonCode { get; set; }
    
    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public bool SocialIncrease { get; set; }

    public bool IsPromotionReasons { get; set; }

    public int? RelatedRequestId { get; set; }


    // Audit
    //-----------------
    public virtual CreateModify Audit { get; set; }


    // Navigation
    //-----------------
    public virtual ICollection<Promotion> Promotions { get; set; }


    /// <summary>
    /// The constructor starts Promotions as an empty list, so a new reason can collect promotions
    /// without a null check.
    /// </summary>
    public PromotionReason()
    {
        Promotions = new List<Promotion>();
    }
}
