/*
 * Privilege codes for employee view, add, edit, delete and save, numbered 4301 to 4305.
 */
namespace SharedKernel.HR;

public enum PrivilegesPeronal
{
    EmployeeView = 4301,
    EmployeeAdd = 4302,
    EmployeeEdit = 4303,
    EmployeeDelete = 4304,
    EmployeeSave = 4305,
}
