namespace Models.HR.Personal
{
    /// <summary>
    /// Grid form of DepartmentDto: the code and the two names.
    /// </summary>
    public class DepartmentGridDto
    {
        public string DepartmentCode { get; set; } = null!;

        public string? Name { get; set; }

        public string? Arabic_Name { get; set; }
    }
}
