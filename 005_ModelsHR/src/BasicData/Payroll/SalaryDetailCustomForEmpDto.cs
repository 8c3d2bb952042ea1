/*
 * Salary band entry shaped for one employee, holding a band code, names, a taxable flag, an amount
 * and an insurable value held as a string.
 */
using Models.HR.BasicData.HumanResource;
using Models.HR.Personal;
using SharedKernel.Global.Dto;

namespace Models.HR.BasicData.Payroll;

public partial class SalaryDetailCustomForEmpDto
{
    public int BandCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public bool? Taxable { get; set; }

    /// <summary>
    /// المبلغ
    /// </summary>
    public double? Amount { get; set; }

    public string? Insurable { get; set; }

}
