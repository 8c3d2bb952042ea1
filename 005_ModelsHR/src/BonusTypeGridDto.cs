/*
 * Grid row for bonus types: the edit values with a required code and no audit.
 */
namespace Models.HR;

public class BonusTypeGridDto
{
    public int BonusTypeCode { get; set; }
    public string Serial { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public bool Closed { get; set; }
}
