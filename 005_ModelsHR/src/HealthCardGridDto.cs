/*
 * Grid row for health cards: the employee appears by name instead of code, and each date is
 * carried as a string (the Str fields) rather than a DateTime.
 */
namespace Models.HR;

public class HealthCardGridDto
{
    public int HealthCardCode { get; set; }
    public string EmployeeName { get; set; }
    public string CardNumber { get; set; }
    public string IssuePlace { get; set; }
    public string InvoiceNumber { get; set; }
    public bool Closed { get; set; }
    public string IssueDateStr { get; set; }
    public string ExpireDateStr { get; set; }
    public string EndTrainingDateStr { get; set; }
    public string InvoiceDateStr { get; set; }
}
