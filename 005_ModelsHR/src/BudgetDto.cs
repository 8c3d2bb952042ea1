/*
 * Carries one budget row that pairs a section code and a position code with nullable budget,
 * actual and vacancy counts.
 */
namespace Models.HR;

public class BudgetDto
{
    public int SerialAuto { get; set; }
    public string? SectionCode { get; set; }
    public string? PositionCode { get; set; }
    public int? Budget1 { get; set; }
    public int? Actual { get; set; }
    public int? VacanciesCount { get; set; }

}
