/*
 * Pairs a year and a penalty name with that year's penalty total.
 */
namespace DAL.HR.models
{
    public class PenaltyFrequencyRateDto
    {
        public int Year { get; set; }
        public double TotalPenalties { get; set; }
        public string PenaltyName { get; set; }
    }
}
