/*
 * Carries an accounts chart entry's code with its English and Arabic names.
 */
namespace Models.HR;

public class AccountsChartDto
{
    public int AccountsChartCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
}
