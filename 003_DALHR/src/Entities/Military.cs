/*
 * Represents a military status lookup row with bilingual names, a serial text and audit data. It
 * links to the military data records that use the status, held in a list that starts empty.
 */
namespace DAL.HR.Entities;

using DAL.HR.Entities.Personal;

using SharedKernel.Global.Entities;
using System.Collections.Generic;

public partial class Military : IAudit
{
    public byte MilitaryCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public string? Serial { get; set; }


    // Audit
    //-----------------
    public virtual CreateModify Audit { get; set; } = null!;


    // Navigation
    //-----------------
    public virtual ICollection<MilitaryData> MilitaryData { get; set; } = new List<MilitaryData>();
}
