/*
 * Carries a work cube record to save, checked by WorkCubeValidator.
 */
using SharedKernel.Global.Dto;

namespace Models.HR.Personal;

public class WorkCubeSaveDto
{
    public int? WorkCubeCode { get; set; }
    public int EmployeeCode { get; set; }
    /// <summary>
    /// Nullable, unlike in WorkCubeDto, so missing values reach the validator as null instead of
    /// failing at construction.
    /// </summary>
    public DateTime? CubeIssueDate { get; set; }
    public string? CubeIssuePlace { get; set; }
    public DateTime? CubeSavedDate { get; set; }
    public string? CubeIssueNumber { get; set; }
    public string? CubeIssueDateHijri { get; set; }
    public string? CubeSavedDateHijri { get; set; }


    public CreateModifyDto? Audit { get; set; }
}
