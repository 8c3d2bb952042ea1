/*
 * Holds one employee's military record. District and CertificationNumber are initialised with
 * null!, and MilitaryDateHijri and MilitaryExpireDateHijri have no initialiser, so all four are
 * null on a new instance despite their non-nullable types; the non-nullable dates default to
 * DateTime.MinValue.
 */
namespace Models.HR.Personal;

public class MilitaryDataDto
{
    public int? MilitaryDataCode { get; set; }
    public int EmployeeCode { get; set; }
    public byte MilitaryCode { get; set; }
    public int CityCode { get; set; }
    public DateTime MilitaryDate { get; set; }
    public DateTime MilitaryExpireDate { get; set; }
    public string District { get; set; } = null!;
    public string CertificationNumber { get; set; } = null!;
    public string? IssueDateHijri { get; set; }
    public string? ExpireDateHijri { get; set; }
    public string MilitaryDateHijri { get; set; }
    public string MilitaryExpireDateHijri { get; set; }
    public string? MilitaryInformation { get; set; }
    public string? MilitaryNotes { get; set; }
    public DateTime? StandbyExpireDate { get; set; }
    public string? StandbyExpireDateHijri { get; set; }
}
