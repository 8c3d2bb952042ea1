/*
 * Holds a closing year, month and date, none of them nullable, so unset values read as 0, 0 and
 * DateTime.MinValue.
 */
namespace Models.HR;

public class ClosingYearandMonthDto
{
    public int ClosingYear { get; set; }
    public int ClosingMonth { get; set; }
    public DateTime CloseDate { get; set; }


}
