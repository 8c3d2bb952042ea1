/*
 * Carries a military record to be saved, checked by MilitaryDataValidator.
 */
using SharedKernel.Global.Dto;

namespace Models.HR.Personal;

public class MilitaryDataSaveDto
{
    public int? MilitaryDataCode { get; set; }
    public int EmployeeCode { get; set; }
    public byte MilitaryCode { get; set; }
    public int CityCode { get; set; }
    /// <summary>
    /// Nullable so a missing date arrives as null and is rejected by the validator's NotEmpty rule
    /// instead of passing as DateTime.MinValue.
    /// </summary>
    public DateTime? MilitaryDate { get; set; }
    public DateTime? MilitaryExpireDate { get; set; }
    public string District { get; set; } = null!;
    public string CertificationNumber { get; set; } = null!;
    public string? IssueDateHijri { get; set; }
    public string? ExpireDateHijri { get; set; }
    public string? MilitaryDateHijri { get; set; }
    public string? MilitaryExpireDateHijri { get; set; }
    public string? MilitaryInformation { get; set; }
    public string? MilitaryNotes { get; set; }
    public DateTime? StandbyExpireDate { get; set; }
    public string? StandbyExpireDateHijri { get; set; }

    /// <summary>
    /// Optional creation and modification audit data sent with the save.
    /// </summary>
    public CreateModifyDto? Audit { get; set; }
}
