/*
 * Grid row for installment types, with a required code and no audit.
 */
namespace Models.HR;

public class InstallmentTypeGridDto
{
    public int InstallmentTypeCode { get; set; }
    public string Serial { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public bool Closed { get; set; }
}
