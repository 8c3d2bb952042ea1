/*
 * Code and description pair for choosing a bonus gift.
 */
namespace Models.HR;

public class BonusGiftListDto
{
    public int BonusGiftCode { get; set; }
    public string Description { get; set; }
}
