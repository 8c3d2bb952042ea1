/*
 * Holds a general type lookup keyed by a byte; its Employees list starts empty, never null, until
 * reassigned.
 */
namespace Models.HR.Personal
{
    public class GeneralTypeDto
    {
        public byte GeneralTypeCode { get; set; }

        public string Name { get; set; } = null!;

        public string Arabic_Name { get; set; } = null!;

        public double? OverTimeRate { get; set; }

        public int? ManagerCode { get; set; }

        public List<EmployeeDto> Employees { get; set; } = new();
    }
}
