/*
 * Trimmed salary band line for saving, keeping only codes, band name and old and new amounts.
 */
namespace Models.HR.Personal;

public class SalaryDetailOldSaveDto
{
    public int? SerialAuto { get; set; }
    public int PromotionCode { get; set; }
    public int? EmployeeCode { get; set; }
    public int? BandCode { get; set; }
    public double? Amount { get; set; }
    public double? NewAmount { get; set; }
    public string? BandName { get; set; }
}
