/*
 * Holds a year, a byte-sized period within it, and an optional close date.
 */
namespace DAL.HR.Entities
{
    public class Closing
    {
        public int Pyear { get; set; }

        public byte Period { get; set; }

        public DateTime? CloseDate { get; set; }
    }
}
