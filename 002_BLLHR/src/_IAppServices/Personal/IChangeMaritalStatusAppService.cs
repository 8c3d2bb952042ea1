/*
 * Declares the marital-status-change service contract, which also inherits IHRCommonAppService,
 * with a paged search, an int-keyed lookup, an int serial and an employee status query.
 */
using Models.HR.Personal;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices.Personal;

public  interface IChangeMaritalStatusAppService : IHRCommonAppService, ILogData
{
    /// <summary>
    /// Save takes only the DTO, with no separate id parameter.
    /// </summary>
    int Save(ChangeMaritalStatusSaveDto dto);
    PagingResult<ChangeMaritalStatusGridDto> GetAll(ChangeMaritalStatusSearchDto search);
    ChangeMaritalStatusDto GetById(int id);
    int GetNextSerial();
    /// <summary>
    /// The result is a nullable byte, so callers must handle null.
    /// </summary>
    byte? GetEmployeeMaritalStatus(int employeeCode);
}
