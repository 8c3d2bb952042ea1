/*
 * Holds an employee's work cube record. The three required members must be set in every object
 * initializer, or the code does not compile.
 */
namespace Models.HR.Personal;

public class WorkCubeDto
{
    public int WorkCubeCode { get; set; }
    public int EmployeeCode { get; set; }
    public required DateTime CubeIssueDate { get; set; }
    public required string CubeIssuePlace { get; set; }
    public DateTime? CubeSavedDate { get; set; }
    public required string CubeIssueNumber { get; set; }
    public string? CubeIssueDateHijri { get; set; }
    public string? CubeSavedDateHijri { get; set; }

}
