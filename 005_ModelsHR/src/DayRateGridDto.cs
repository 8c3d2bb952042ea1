/*
 * Flat day rate row with a required byte code and no audit or vacation-type data.
 */
namespace Models.HR
{
    public class DayRateGridDto
    {
        public byte DayRateCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string? Serial { get; set; }
        public string? RussianName { get; set; }
        public bool? Closed { get; set; }
    }
}
