/*
 * Declares resignation operations. GetById takes an employee code, Save requires the caller to
 * supply a DateTime named dateNow, and Remove returns nothing.
 */
using System;
using BLL.HR._IAppServices;
using Models.HR;
using Models.HR.Personal;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IEmployeeResignationAppService : ILogData
{
    EmployeeResignationReasonDto GetById(int employeeCode);

    PagingResult<EmployeeResignationGridDto> GetAllSearch(EmployeeResignationSearcDto search);

    int Save(EmployeeResignationSaveDto model, DateTime dateNow);

    void Remove(int id);
}
