/*
 * Holds a day rate record with optional names, serial and audit data, plus related vacation types.
 */
using SharedKernel.Global.Dto;

namespace Models.HR
{
    public class DayRateDto
    {
        public byte? DayRateCode { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
        public string? RussianName { get; set; }
        public string? Serial { get; set; }
        public bool? Closed { get; set; }
        public CreateModifyDto? Audit { get; set; }
        /// <summary>
        /// This list has no initializer, so it stays null unless a caller assigns it.
        /// </summary>
        public List<VacationTypeDto> VacationTypeNavigation { get; set; }
    }
}
