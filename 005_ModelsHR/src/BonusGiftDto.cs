/*
 * Editable bonus gift record: serial, number, description, a condition text, an optional amount or
 * percentage with a day-rate number and bounds, a closed flag and audit data. Nullable values can
 * stay unset instead of zero.
 */
using SharedKernel.Global.Dto;

namespace Models.HR;

public class BonusGiftDto
{
    public int? BonusGiftCode { get; set; }
    public string Serial { get; set; }
    public int? GiftNumber { get; set; }
    public string Description { get; set; }
    public string MyCondition { get; set; }
    public double? Amount { get; set; }
    public double? AmountPercent { get; set; }
    public int? DayRateNumber { get; set; }
    public double? MaximumAmount { get; set; }
    public double? MinimumAmount { get; set; }
    public bool Closed { get; set; }

    public CreateModifyDto Audit { get; set; }
}
