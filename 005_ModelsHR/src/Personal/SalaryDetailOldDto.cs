/*
 * Holds one salary band line of a promotion, keyed by PromotionCode, with old and new amounts,
 * currency amounts and text versions of both amounts. The text fields are separate strings that
 * nothing here fills from the numbers.
 */
namespace Models.HR.Personal;

public class SalaryDetailOldDto
{
    public int? SerialAuto { get; set; }
    public int PromotionCode { get; set; }
    public int? EmployeeCode { get; set; }
    public int? BandCode { get; set; }
    public double? Amount { get; set; }
    public double? LinkSerial { get; set; }
    public double? NewAmount { get; set; }
    public byte? CurrencyCode { get; set; }
    public double? CurrencyAmount { get; set; }
    public double? NewCurrencyAmount { get; set; }
    public string? EnglishAmount { get; set; }
    public string? ArabicAmount { get; set; }
    public string? EnglishNewAmount { get; set; }
    public string? ArabicNewAmount { get; set; }
    public string? BandName { get; set; }
}
