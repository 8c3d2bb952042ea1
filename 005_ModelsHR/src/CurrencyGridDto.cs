/*
 * Grid row for currencies: the edit values less audit, with a non-nullable byte code, so codes run
 * from 0 to 255, plus the nested AccountsChartDto.
 */
namespace Models.HR;

public class CurrencyGridDto
{
    public byte CurrencyCode { get; set; }
    public string Serial { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public double? Rate { get; set; }
    public string ArabicPiaster { get; set; }
    public string EnglishApiaster { get; set; }
    public string NetSalariesAccount { get; set; }
    public bool Closed { get; set; }
    public AccountsChartDto AccountsChartNavigation { get; set; }

}
