/*
 * Editable installment type with a nullable code, serial, two names, a closed flag and audit data.
 */
using SharedKernel.Global.Dto;

namespace Models.HR;

public class InstallmentTypeDto
{
    public int? InstallmentTypeCode { get; set; }
    public string Serial { get; set; }
    public string Name { get; set; }
    public string Arabic_Name { get; set; }
    public bool Closed { get; set; }
    public CreateModifyDto Audit { get; set; }
}
