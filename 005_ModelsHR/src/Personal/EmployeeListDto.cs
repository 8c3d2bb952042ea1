/*
 * Minimal employee entry: a nullable EmployeeCode, a FileNumber that defaults to 0, and both
 * names.
 */
namespace Models.HR.Personal
{
    public class EmployeeListDto
    {
        public int? EmployeeCode { get; set; }
        public int FileNumber { get; set; }

        public string Name { get; set; } = null!;

        public string Arabic_Name { get; set; } = null!;
    }
}
