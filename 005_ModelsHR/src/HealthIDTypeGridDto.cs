/*
 * Health ID type row whose code stays nullable and whose Closed flag defaults to false.
 */
namespace Models.HR
{
    public class HealthIDTypeGridDto
    {
        public int? HealthIDTypeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public bool Closed { get; set; }
    }
}
