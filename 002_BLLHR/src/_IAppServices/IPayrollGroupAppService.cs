/*
 * Declares the payroll-group service contract: int-keyed lookup, grid and paged listings, a list
 * form, save, remove and a string serial.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices;

public interface IPayrollGroupAppService: ILogData
{
    PayrollGroupDto GetById(int id);
    IList<PayrollGroupGridDto> GetAll();
    PagingResult<PayrollGroupGridDto> GetAllSearch(QuickSearchDto search);
    IList<PayrollGroupListDto> GetList();
    /// <summary>
    /// The optional id defaults to null.
    /// </summary>
    int Save(PayrollGroupDto model, int? id = null);
    int Remove(int id);
    string GetNextSerial();
}
