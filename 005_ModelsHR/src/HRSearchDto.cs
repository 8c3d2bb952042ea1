/*
 * Adds an optional year, two name filters and two optional day dates to the inherited
 * QuickSearchDto fields.
 */
using SharedKernel.Global.Dto;

namespace Models.HR
{
    public class HRSearchDto: QuickSearchDto
    {
        public int? MyYear { get; set; }
        public string? NameSrch { get; set; }
        public string? Arabic_NameSrch { get; set; }
        public DateTime? SrchDayDateH { get; set; }
        public DateTime? SrchDayDate { get; set; }
    }
}
