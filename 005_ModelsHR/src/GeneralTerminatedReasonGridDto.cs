/*
 * Terminated reason row with the same fields minus audit data, and an int code that defaults to 0.
 */
namespace Models.HR
{
    public class GeneralTerminatedReasonGridDto
    {
        public int GeneralTerminatedCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string? Serial { get; set; }
        public bool? Closed { get; set; }
    }
}
