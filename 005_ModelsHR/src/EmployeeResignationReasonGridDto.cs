/*
 * Grid row for resignations: unlike the other resignation models, ResignationCode here is a single
 * byte rather than a list.
 */
namespace Models.HR;

public class EmployeeResignationReasonGridDto
{
    public int? EmployeeResignationReasonCode { get; set; }
    public int EmployeeCode { get; set; }
    public byte ResignationCode { get; set; }
}
