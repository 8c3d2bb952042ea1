/*
 * Models a city lookup row with bilingual names, a nullable transportation allowance, bus and
 * transport flags and mapping codes. It links to per-level allowances and to military data
 * records.
 */
namespace DAL.HR.Entities;

using DAL.HR.Entities.Personal;

using SharedKernel.Global.Entities;
using System.Collections.Generic;

public partial class Cities : IAudit
{
    public int CityCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public double? TransportationAllowance { get; set; }

    public bool OutofBusSystem { get; set; }

    public bool Transportation2 { get; set; }

    public byte? BusDirectionCode { get; set; }

    public int? MappingCode { get; set; }

    public int? Serial { get; set; }

    // Navigation
    //-----------------
    public virtual ICollection<CityAllowanceLevel>? CityAllowanceLevelNavigation { get; set; }

    /// <summary>
    /// MilitaryData starts as an empty list, so items can be added to a new city at once, while
    /// CityAllowanceLevelNavigation may stay null.
    /// </summary>
    public virtual ICollection<MilitaryData> MilitaryData { get; set; } = new List<MilitaryData>();

    // Audit
    //-----------------
    public virtual CreateModify Audit { get; set; } = null!;
}
