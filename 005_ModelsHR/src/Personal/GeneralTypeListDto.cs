/*
 * Identical in shape to GeneralTypeGridDto; GeneralTypeCode is a non-nullable byte, so when unset
 * it reads 0.
 */
namespace Models.HR.Personal
{
    public class GeneralTypeListDto
    {
        public byte GeneralTypeCode { get; set; }

        public string Name { get; set; } = null!;

        public string Arabic_Name { get; set; } = null!;

        public double? OverTimeRate { get; set; }

        public int? ManagerCode { get; set; }
    }
}
