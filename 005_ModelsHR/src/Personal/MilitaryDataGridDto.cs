/*
 * Flattens a military record for a grid, with display names in place of codes and creator audit
 * columns. Every military date is nullable here, unlike MilitaryDataDto, and CreatedByName stays
 * null until assigned.
 */
namespace Models.HR.Personal;

public class MilitaryDataGridDto
{
    public int? MilitaryDataCode { get; set; }
    public int EmployeeCode { get; set; }
    public string? EmployeeName { get; set; }
    public string? MilitaryName { get; set; }
    public string? CityName { get; set; }
    public DateTime? MilitaryDate { get; set; }
    public DateTime? MilitaryExpireDate { get; set; }
    public string? District { get; set; }
    public string? CertificationNumber { get; set; }
    public string? MilitaryInformation  { get; set; }
    public string? MilitaryNotes { get; set; }
    public DateTime? StandbyExpireDate { get; set; }

    public DateTime CreationDate { get; set; }
    public string CreatedByName { get; set; } = null!;
    public int CreatedBy { get; set; }
}
