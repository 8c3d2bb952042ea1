/*
 * Defines one entry in the penalty list: bilingual names, up to four graded amounts, each with
 * English and Arabic descriptions, a flat amount value, category and item data, request and
 * attachment options, and audit data. It links to the penalties recorded against it.
 */
namespace DAL.HR.Entities;

using SharedKernel.Global.Entities;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public partial class PenaltiesList : IAudit
{
    /// <summary>
    /// The database generates this short key on insert, so new entries leave it unset.
    /// </summary>
    [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public short PenaltyCode { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    /// <summary>
    /// Amount1 to Amount4 pair by number with DescriptionEnglish1 to 4 and DescriptionArabic1 to 4,
    /// and any of them can be null.
    /// </summary>
    public double? Amount1 { get; set; }
    public double? Amount2 { get; set; }
    public double? Amount3 { get; set; }
    public double? Amount4 { get; set; }
    public string? DescriptionEnglish1 { get; set; }
    public string? DescriptionEnglish2 { get; set; }
    public string? DescriptionEnglish3 { get; set; }
    public string? DescriptionEnglish4 { get; set; }
    public string? DescriptionArabic1 { get; set; }
    public string? DescriptionArabic2 { get; set; }
    public string? DescriptionArabic3 { get; set; }
    public string? DescriptionArabic4 { get; set; }
    public double? AmountValue { get; set; }
    public bool? Closed { get; set; }
    public bool? CloseModification { get; set; }
    public string? ItemNumber { get; set; }
    public int? PenaltyCategoryCode { get; set; }
    /// <summary>
    /// ShowInRequest and IsAttachmentMandatory are non-nullable and default to false, unlike the
    /// nullable closed flags.
    /// </summary>
    public bool ShowInRequest { get; set; }
    public string? PenaltiesListSerial { get; set; }
    public int? DropMonths { get; set; }
    public bool? IgnoreDelayedDays { get; set; }
    public double? YealyEvaluationPoint { get; set; }
    public bool IsAttachmentMandatory { get; set; }

    #region Audit & Navigation
    //-----------------
    public virtual CreateModify Audit { get; set; }
    public virtual ICollection<Penalties> Penalties { get; set; }


    /// <summary>
    /// The constructor sets Penalties to an empty list, so new entries can record penalties at
    /// once.
    /// </summary>
    public PenaltiesList()
    {
        Penalties = new List<Penalties>();
    }
    #endregion
}
