/*
 * Code and both names for choosing a currency.
 */
namespace Models.HR;

public class CurrencyListDto
{
    public byte CurrencyCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
}
