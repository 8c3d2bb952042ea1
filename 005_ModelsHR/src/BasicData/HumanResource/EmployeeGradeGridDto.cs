/*
 * Employee grade row for grid display, with a nullable code, names, a closed flag and optional
 * audit data.
 */
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using SharedKernel.HR;
using DALTATO.ExtensionMethods;

namespace Models.HR.BasicData.HumanResource;

public partial class EmployeeGradeGridDto
{
    public int? EmployeeGradeCode { get; set; }

    /// <summary>
    /// Initialized to null! so callers must set it.
    /// </summary>
    public string Name { get; set; } = null!;

    public string? Arabic_Name { get; set; }

    /// <summary>
    /// مقفول
    /// </summary>
    public bool Closed { get; set; }

    public CreateModifyDto? Audit { get; set; }
}
