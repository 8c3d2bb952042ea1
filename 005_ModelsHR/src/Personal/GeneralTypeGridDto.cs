/*
 * Has the same scalar properties as GeneralTypeDto but no Employees list, so rows carry no
 * employee data.
 */
namespace Models.HR.Personal
{
    public class GeneralTypeGridDto
    {
        public byte GeneralTypeCode { get; set; }

        public string Name { get; set; } = null!;

        public string Arabic_Name { get; set; } = null!;

        public double? OverTimeRate { get; set; }

        public int? ManagerCode { get; set; }
    }
}
