/*
 * Input model for saving a keeping record. It differs from KeepingDto in a nullable KeepingCode
 * and KeepingTypeCode and an added Audit object.
 */
using SharedKernel.Global.Dto;
using System;

namespace Models.HR;

public class KeepingSaveDto
{
    public int? KeepingCode { get; set; }
    public int Serial { get; set; }
    public int EmployeeCode { get; set; }
    public DateTime FromDate { get; set; }
    public double? KeepingValue { get; set; }
    public string KeepingDeception { get; set; }
    public bool? Retrieve { get; set; }
    public DateTime? RetrieveDate { get; set; }
    /// <summary>
    /// Nullable, and KeepingValidator has no rule for it, so a null type code passes validation.
    /// </summary>
    public int? KeepingTypeCode { get; set; }
    public double? KeepingCount { get; set; }
    public string KeepingDescriptionNumber { get; set; }
    public CreateModifyDto Audit { get; set; }
}
