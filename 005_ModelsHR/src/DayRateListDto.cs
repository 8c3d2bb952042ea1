/*
 * Minimal code-and-name pair for a day rate, where the code defaults to 0.
 */
namespace Models.HR
{
    public class DayRateListDto
    {
        public byte DayRateCode { get; set; }
        public string? DayRateName { get; set; }
    }
}
