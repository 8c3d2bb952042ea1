/*
 * Has the same properties and types as EmployeeGroupDto, for grid rows; nothing links the two, so
 * a field added to one is absent from the other.
 */
namespace Models.HR.Personal
{
    public class EmployeeGroupGridDto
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
