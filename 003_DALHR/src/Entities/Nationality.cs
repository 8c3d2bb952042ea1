/*
 * Describes a nationality lookup row with bilingual nationality and country names, a type, a
 * mapping code, a serial text and audit data. It links to employees and to insurance types.
 */
namespace DAL.HR.Entities;

using SharedKernel.Global.Entities;
using System.Collections.Generic;

public partial class Nationality : IAudit
{
    public byte NationalityCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public string? CountryName { get; set; }

    public string? CountryArabic_Name { get; set; }

    public int? NationalityType { get; set; }

    public int? MappingCode { get; set; }

    public string? Serial { get; set; }


    // Audit
    //-----------------
    public virtual CreateModify Audit { get; set; } = null!;


    // Navigation
    //-----------------
    public virtual ICollection<Employee> Employees { get; set; } = new List<Employee>();

    /// <summary>
    /// InsuranceTypes starts as an empty list, as Employees does, so both can be added to right
    /// after construction.
    /// </summary>
    public virtual ICollection<InsuranceType> InsuranceTypes { get; set; } = new List<InsuranceType>();
}
