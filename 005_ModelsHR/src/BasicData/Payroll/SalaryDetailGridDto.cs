/*
 * Grid-row form of a salary detail, with the same employee, band, amount and currency members as
 * SalaryDetailDto, but its navigations use EmployeeGridDto and CurrencyGridDto.
 */
using Models.HR.BasicData.HumanResource;
using Models.HR.Personal;
using SharedKernel.Global.Dto;

namespace Models.HR.BasicData.Payroll;

public partial class SalaryDetailGridDto
{
    public int EmployeeCode { get; set; }

    public int BandCode { get; set; }

    /// <summary>
    /// المبلغ
    /// </summary>
    public double? Amount { get; set; }

    /// <summary>
    /// رقم العملة
    /// </summary>
    public byte? CurrencyCode { get; set; }

    /// <summary>
    /// القيمة بالعملة
    /// </summary>
    public double? CurrencyAmount { get; set; }

    public double? AmountAcc { get; set; }

    public double? CurrencyAmountAcc { get; set; }

    public double? TempChangeValue { get; set; }

    public string? ArabicAmount { get; set; }

    public int? CalculateNumber { get; set; }

    public string? EnglishAmount { get; set; }

    /// <summary>
    /// رقم تلقائى
    /// </summary>
    public int SerialAuto { get; set; }

    public string? SpecialCostCenter { get; set; }

    /// <summary>
    /// The employee and band navigations default to null!, so they must be filled before they are
    /// read, while CurrencyCodeNavigation is declared nullable.
    /// </summary>
    public EmployeeGridDto EmployeeCodeNavigation { get; set; } = null!;

    public BasisDto BandCodeNavigation { get; set; } = null!;

    public CurrencyGridDto? CurrencyCodeNavigation { get; set; }
}
