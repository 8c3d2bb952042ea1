/*
 * Matches the grid row without the religion object, but OnlyReligionCode is a non-nullable byte
 * here, so a missing code reads as 0.
 */
namespace Models.HR
{
    public class HolidaysMapListDto
    {
        public long Serial { get; set; }
        public DateTime? DayDate { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
        public byte Type { get; set; }
        public int MyYear { get; set; }
        public byte OnlyReligionCode { get; set; }
        public string? DayDateHijri { get; set; }
    }
}
