/*
 * Code and display name for choosing a cost center.
 */
namespace Models.HR;

public class CostCenterListDto
{
    public string CostCenter { get; set; }
    public string CostCenterName { get; set; }
}
