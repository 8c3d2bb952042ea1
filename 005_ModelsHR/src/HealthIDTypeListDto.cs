/*
 * Code and both names of a health ID type, all of them nullable.
 */
namespace Models.HR
{
    public class HealthIDTypeListDto
    {
        public int? HealthIDTypeCode { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
    }
}
