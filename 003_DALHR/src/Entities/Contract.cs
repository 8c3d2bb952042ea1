/*
 * Represents a contract type lookup row: bilingual names, period and probation settings,
 * fixed-term and closed flags, mapping and central codes, day-off and holiday options, and audit
 * data. It also links to the employees on the contract and to renewal records.
 */
namespace DAL.HR.Entities;

using SharedKernel.Global.Entities;

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public partial class Contract : IAudit
{
    /// <summary>
    /// The database generates this byte key on insert, so a byte field holds at most 256 distinct
    /// values.
    /// </summary>
    [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public byte ContractCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public byte? Period { get; set; }

    public double? Probation { get; set; }

    public int? ProbationDurationByDays { get; set; }

    public string? WDName { get; set; }

    public bool? FixedTerm { get; set; }

    public bool? Closed { get; set; }

    public int? ContractGroupCode { get; set; }

    public int? MappingCode { get; set; }

    public bool? ShowInAssignmentRequest { get; set; }

    public byte? Serial { get; set; }

    public int? PeriodDurationByDays { get; set; }

    public bool? ManualExpireDate { get; set; }

    public int? CentralCode { get; set; }

    /// <summary>
    /// DropDayoffAndHolidays, DropDayoff and DropHolidays are three separate nullable flags, and
    /// this class does nothing to keep them in step.
    /// </summary>
    public bool? DropDayoffAndHolidays { get; set; }

    public int? SalaryPayWayCode { get; set; }

    public bool? DropDayoff { get; set; }

    public bool? DropHolidays { get; set; }


    // Audit
    //-----------------
    public virtual CreateModify Audit { get; set; } = null!;

    // Navigation
    //-----------------
    public virtual ICollection<Employee> Employees { get; set; } = new List<Employee>();

    /// <summary>
    /// Renewals are held in two separate collections, ContractCodeNew and ContractCodeOld, so a
    /// single contract is reached through two distinct relationships to ContractsRenewal.
    /// </summary>
    public virtual ICollection<ContractsRenewal> ContractCodeNew { get; set; } = new List<ContractsRenewal>();

    public virtual ICollection<ContractsRenewal> ContractCodeOld { get; set; } = new List<ContractsRenewal>();
}
