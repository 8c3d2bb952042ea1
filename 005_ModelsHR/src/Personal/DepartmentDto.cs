namespace Models.HR.Personal
{
    /// <summary>
    /// Department with its employees. Employees starts as an empty list, never null.
    /// </summary>
    public class DepartmentDto
    {
        public string DepartmentCode { get; set; } = null!;

        public string? Name { get; set; }

        public string? Arabic_Name { get; set; }

        public string? DivisionCode { get; set; }

        public bool? Closed { get; set; }

        public string? TempSort { get; set; }

        public int? ManagerCode { get; set; }

        public List<EmployeeDto> Employees { get; set; } = new();
    }
}
