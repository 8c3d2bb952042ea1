/*
 * Grid row for bonus gifts: the edit values without audit, but BonusGiftCode and GiftNumber are
 * plain ints here while the edit shape keeps them nullable.
 */
namespace Models.HR;

public class BonusGiftGridDto
{
    public int BonusGiftCode { get; set; }
    public int GiftNumber { get; set; }
    public string Serial { get; set; }
    public string Description { get; set; }
    public string MyCondition { get; set; }
    public double? Amount { get; set; }
    public double? AmountPercent { get; set; }
    public int? DayRateNumber { get; set; }
    public double? MaximumAmount { get; set; }
    public double? MinimumAmount { get; set; }
    public bool Closed { get; set; }
}
