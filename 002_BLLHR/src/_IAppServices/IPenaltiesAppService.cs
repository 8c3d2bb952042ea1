/*
 * Declares the penalties service contract, drawing its DTOs from DAL.HR namespaces, with int-keyed
 * CRUD, paged search, per-employee penalty lists, a penalty-level check and a combined employee
 * view.
 */
using DAL.HR.Model;
using DAL.HR.models;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IPenaltiesAppService : ILogData
{
    PenaltiesDto GetById(int id);
    IList<PenaltiesDto> GetAll();
    PagingResult<PenaltiesGridDto> GetAllSearch(SearchPenaltiesModel search);
    int Save(PenaltiesSaveDto model, int? id = null);
    int Remove(int id);
    /// <summary>
    /// The serial is a double, as in the leave-transaction service, not a string.
    /// </summary>
    double GetNextSerial();
    List<PenaltiesGridDto> GetPenaltiesByEmployeeCode(int employeeCode);
    /// <summary>
    /// Both an employee code and a penalty code are required to get the level result.
    /// </summary>
    PenaltyLevelResultDto GetEmployeePenaltyLevel(int employeeCode, int penaltyCode);
    EmployeePenaltyComprehensiveDto GetEmployeePenaltyComprehensiveData(int employeeCode);
}
