/*
 * Represents a health insurance type lookup row with bilingual names, a closed flag and audit
 * data.
 */
namespace DAL.HR.Entities;

using SharedKernel.Global.Entities;

using System.Collections.Generic;

public partial class HealthInsuranceTypes : IAudit
{
    public int HealthInsuranceTypeCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public bool? Closed { get; set; }

    /// <summary>
    /// The family entries list is nullable and has no initializer, so it may be null until it is
    /// assigned or loaded.
    /// </summary>
    public virtual ICollection<HealthInsuranceFamily>? HealthInsuranceFamilyNavigation { get; set; }


    // Audit
    //-----------------
    public virtual CreateModify Audit { get; set; } = null!;
}
