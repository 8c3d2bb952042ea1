/*
 * Defines a medical type with bilingual names, a balance calculation setting and a default yearly
 * balance.
 */
namespace DAL.HR.Entities;

using SharedKernel.Global.Entities;

public partial class MedicalType : IAudit
{
    public int MedicalTypeCode { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    public int? BalanceCalculateType { get; set; }
    public double? DefaultBalancePerYear { get; set; }
    /// <summary>
    /// These five flags are non-nullable and default to false, so each restriction or balance rule
    /// is off unless a caller sets it.
    /// </summary>
    public bool ForFemaleOnly { get; set; }
    public bool ForMarriedOnly { get; set; }
    public bool CreateBalance { get; set; }
    public bool OnceOnly { get; set; }
    public bool WithFirstCreateOnly { get; set; }
    
    // Audit
    //-----------------
    public virtual CreateModify Audit { get; set; }
}
