/*
 * Flattens a work cube record for a grid with the employee name and creator audit columns;
 * CreatedByName holds null until assigned.
 */
namespace Models.HR.Personal;

public class WorkCubeGridDto
{
    public int WorkCubeCode { get; set; }
    public int EmployeeCode { get; set; }
    public string? EmployeeName { get; set; }
    public DateTime CubeIssueDate { get; set; }
    public string? CubeIssuePlace { get; set; }
    public DateTime? CubeSavedDate { get; set; }
    public string? CubeIssueNumber { get; set; }
    public DateTime CreationDate { get; set; }
    public string CreatedByName { get; set; } = null!;
    public int CreatedBy { get; set; }
}
