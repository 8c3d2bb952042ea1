/*
 * Flattens one employee's resignation record for a grid, pairing codes such as HRStatusCode with
 * display text and each date with its Hijri string. Only EmployeeCode is non-nullable, so it
 * defaults to 0 when unset.
 */
namespace Models.HR.Personal;

public class EmployeeResignationGridDto
{
    public int EmployeeCode { get; set; }
    public string? EmployeeName { get; set; }
    public DateTime? HiringDate { get; set; }
    public string? HiringDateHijri { get; set; }
    public int? HRStatusCode { get; set; }
    public string? ActiveStatus { get; set; }
    public byte? Active { get; set; }
    public string? WorkQuitTypeName { get; set; }
    public string? HirableName { get; set; }
    public DateTime? ResignationPostingDate { get; set; }
    public string? ResignationPostingDateHijri { get; set; }
    public string? ResignationDateHijri { get; set; }
    public DateTime? ResignationDate { get; set; }
    public string? ResignationComment { get; set; }
    public string? SalaryPaymentMethod { get; set; }
}
