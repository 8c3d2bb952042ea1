/*
 * Declares the leave-transaction service contract: int-keyed CRUD, paged search on a
 * SearchLeaveTransactionDto, per-employee history and special-balance queries, and a combined
 * per-employee view.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface ILeaveTransactionAppService : ILogData
{
    LeaveTransactionDto GetById(int id);
    IList<LeaveTransactionDto> GetAll();
    PagingResult<LeaveTransactionGridDto> GetAllSearch(SearchLeaveTransactionDto search);
    int Save(LeaveTransactionSaveDto model, int? id = null);
    int Remove(int id);
    /// <summary>
    /// The serial here is a double, not the string used by most sibling services.
    /// </summary>
    double GetNextSerial();
    /// <summary>
    /// Year and vacationCode are nullable, so either can be passed as null.
    /// </summary>
    List<LeaveTransactionGridDto> GetPreviousLeaveTransaction(int employeeCode, int? year, int? vacationCode);
    List<VacationSpecialBalanceDto> GetPreviousVacationSpecialBalance(int employeeCode, int? year, int? vacationCode);
    EmployeeLeaveTransactionComprehensiveDto GetEmployeeLeaveTransactionComprehensiveData(int employeeCode);

}
