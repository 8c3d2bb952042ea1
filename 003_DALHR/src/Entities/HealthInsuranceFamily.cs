/*
 * Holds the relative amounts, including an overage amount, for one family entry under a required
 * health insurance type.
 */
namespace DAL.HR.Entities;


public partial class HealthInsuranceFamily
{
    public int HealthInsuranceFamilyCode { get; set; }

    public double? RelativeAmount { get; set; }

    public double? RelativeAmountOverage { get; set; }

    public int? HealthInsuranceTypeFamily { get; set; }

    public int HealthInsuranceTypeCode { get; set; }

    public virtual HealthInsuranceTypes HealthInsuranceTypesNavigation { get; set; } = null!;
}
