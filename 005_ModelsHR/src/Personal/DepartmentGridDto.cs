namespace Models.HR.Personal
{
    /// <summary>
    /// Grid form of DepartmentDto without the Employees list.
    /// </summary>
    public class DepartmentGridDto
    {
        public string DepartmentCode { get; set; } = null!;

        public string? Name { get; set; }

        public string? Arabic_Name { get; set; }

        public string? DivisionCode { get; set; }

        public bool? Closed { get; set; }

        public string? TempSort { get; set; }

        public int? ManagerCode { get; set; }
    }
}
