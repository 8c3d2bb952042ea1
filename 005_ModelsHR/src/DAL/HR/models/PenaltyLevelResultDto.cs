/*
 * Describes one penalty level: its Once value, a description and an optional amount.
 */
namespace DAL.HR.models
{
    public class PenaltyLevelResultDto
    {
        public byte? Once { get; set; }
        public string Description { get; set; }
        public double? Amount { get; set; }
    }
}
