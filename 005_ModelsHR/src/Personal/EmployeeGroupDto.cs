/*
 * Holds an employee group: names, a default flag and audit fields. ModifiedBy and ModificationDate
 * stay null until a change is recorded.
 */
namespace Models.HR.Personal
{
    public class EmployeeGroupDto
    {
        public int EmployeeGroupCode { get; set; }

        public string Name { get; set; } = null!;

        public string Arabic_Name { get; set; } = null!;

        public bool IsDefault { get; set; }

        public int CreatedBy { get; set; }

        public DateTime CreationDate { get; set; }

        public int? ModifiedBy { get; set; }

        public DateTime? ModificationDate { get; set; }
    }
}
