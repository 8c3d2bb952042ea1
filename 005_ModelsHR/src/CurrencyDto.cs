/*
 * Editable currency record with a nullable byte-sized code, a nullable rate, two piaster texts, a
 * net salaries account code, a closed flag, audit data and a nested AccountsChartDto.
 */
using SharedKernel.Global.Dto;

namespace Models.HR;

public class CurrencyDto
{
    public byte? CurrencyCode { get; set; }
    public string Serial { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public double? Rate { get; set; }
    public string ArabicPiaster { get; set; }
    public string EnglishApiaster { get; set; }
    public string NetSalariesAccount { get; set; }
    public bool Closed { get; set; }
    public CreateModifyDto Audit { get; set; }
    public AccountsChartDto AccountsChartNavigation { get; set; }

}
