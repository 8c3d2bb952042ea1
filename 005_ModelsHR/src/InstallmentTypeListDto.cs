/*
 * Code and both names for choosing an installment type.
 */
namespace Models.HR;

public class InstallmentTypeListDto
{
    public int InstallmentTypeCode { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
}
