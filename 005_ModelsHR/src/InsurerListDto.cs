/*
 * Insurer lookup row without Closed, where CentralCode is nullable even though InsurerDto declares
 * it as a plain int.
 */
namespace Models.HR
{
    public class InsurerListDto
    {
        public int InsurerCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string InsurerNumber { get; set; }
        public int? CentralCode { get; set; }
    }
}
