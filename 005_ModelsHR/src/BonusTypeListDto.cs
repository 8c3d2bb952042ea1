/*
 * Bonus type list entry that, unlike the other list shapes, keeps Serial and Closed.
 */
namespace Models.HR;

public class BonusTypeListDto
{
    public int BonusTypeCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public string Serial { get; set; }
    public bool Closed { get; set; }
}
