/*
 * Cost center record: a string code, both names, many ledger account codes, tree and statistic
 * codes, a nullable DateTime and two nullable flags. Every code is plain text, with no format
 * checks in this type.
 */
namespace Models.HR;

public class CostCenterDto
{
    /// <summary>
    /// The key is a string, matching BasisDto.CostCenter and CostCenterListDto.CostCenter.
    /// </summary>
    public string CostCenter { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public string LessServiceCharge { get; set; }
    public string AllocationAcc { get; set; }
    public string TCode { get; set; }
    public string AcountStatisticCode { get; set; }
    public string CostCenterDepartmentCode { get; set; }
    /// <summary>
    /// Closed and DaysAllocationApplicable are nullable, so each has three states: true, false or
    /// unset.
    /// </summary>
    public bool? Closed { get; set; }
    public bool? DaysAllocationApplicable { get; set; }
    public string VacationAccrualAccount { get; set; }
    public string AccountAirTickets { get; set; }
    public string AccountAccruedAirTickets { get; set; }
    public string AccountOtherIncentive { get; set; }
    public string AccountAccruedBonus { get; set; }
    public string AccountEosExpense { get; set; }
    public string AccountAccruedEosExpense { get; set; }
    public string AccountSocialSecurity { get; set; }
    public string AccountAccruedSocialSecurity { get; set; }
    public string CostAccountHours { get; set; }
    public string FatherTCode { get; set; }
    public string TCode3 { get; set; }
    public string TCode4 { get; set; }
    public DateTime? MDT { get; set; }
    /// <summary>
    /// StatisticT0 to StatisticT5 are six separate string slots numbered from 0.
    /// </summary>
    public string StatisticT0 { get; set; }
    public string StatisticT1 { get; set; }
    public string StatisticT2 { get; set; }
    public string StatisticT3 { get; set; }
    public string StatisticT4 { get; set; }
    public string StatisticT5 { get; set; }
    public string AccountVacations { get; set; }
    public string AccountAccruedVacations { get; set; }
}
