/*
 * Holds an employee grade's bilingual names, closed flag, audit data and employees; the Employees
 * list starts empty rather than null.
 */
using Models.HR.Personal;
using SharedKernel.Global.Dto;

namespace Models.HR.BasicData.HumanResource;

public class EmployeeGradeDto
{
    public int? EmployeeGradeCode { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
    public bool Closed { get; set; }
    public CreateModifyDto? Audit { get; set; }
    public List<EmployeeDto> Employees { get; set; } = new List<EmployeeDto>();
}
