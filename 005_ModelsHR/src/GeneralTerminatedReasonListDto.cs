/*
 * Code and both names of a terminated reason, without the serial or closed flag.
 */
namespace Models.HR
{
    public class GeneralTerminatedReasonListDto
    {
        public int GeneralTerminatedCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
    }
}
