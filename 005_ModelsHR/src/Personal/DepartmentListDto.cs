namespace Models.HR.Personal
{
    /// <summary>
    /// List form for drop-downs and navigations: the code and the two names.
    /// </summary>
    public class DepartmentListDto
    {
        public string DepartmentCode { get; set; } = null!;

        public string? Name { get; set; }

        public string? Arabic_Name { get; set; }
    }
}
