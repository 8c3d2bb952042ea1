/*
 * Insurer row matching InsurerDto minus the audit data, with a non-nullable int InsurerCode that
 * defaults to 0.
 */
namespace Models.HR
{
    public class InsurerGridDto
    {
        public int InsurerCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string InsurerNumber { get; set; }
        public bool? Closed { get; set; }
        public int CentralCode { get; set; }
    }
}
