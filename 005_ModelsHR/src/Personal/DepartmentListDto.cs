namespace Models.HR.Personal
{
    /// <summary>
    /// List form with the same members as the grid form, kept as a separate type for drop-downs.
    /// </summary>
    public class DepartmentListDto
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
