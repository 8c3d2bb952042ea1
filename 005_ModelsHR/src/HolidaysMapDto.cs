/*
 * Holiday entry carrying both a DateTime DayDate and a string DayDateHijri, and nothing here keeps
 * the two consistent.
 */
using SharedKernel.Global.Dto;

namespace Models.HR
{
    public class HolidaysMapDto
    {
        public long? Serial { get; set; }
        public DateTime? DayDate { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
        /// <summary>
        /// Type and MyYear are non-nullable, so when they are not set they read as 0.
        /// </summary>
        public byte Type { get; set; }
        public int MyYear { get; set; }
        public byte? OnlyReligionCode { get; set; }

        public string? DayDateHijri { get; set; }

        public CreateModifyDto? Audit { get; set; }
    }
}
