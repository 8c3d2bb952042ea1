/*
 * Holiday row that carries OnlyReligionCode and an optional ReligionNavigation object as separate
 * properties.
 */
namespace Models.HR
{
    public class HolidaysMapGridDto
    {
        public long Serial { get; set; }
        public DateTime? DayDate { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public byte Type { get; set; }
        public int MyYear { get; set; }
        public byte? OnlyReligionCode { get; set; }
        public string? DayDateHijri { get; set; }

        /// <summary>
        /// Setting this object does not fill OnlyReligionCode, and setting the code does not fill
        /// this object.
        /// </summary>
        public ReligionDto? ReligionNavigation { get; set; }
    }
}
