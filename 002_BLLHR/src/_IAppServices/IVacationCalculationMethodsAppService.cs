/*
 * Declares the vacation-calculation-method service contract with byte keys, grid and paged
 * quick-search listings, a list form, save, remove and a string serial.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices;

public interface IVacationCalculationMethodsAppService : ILogData
{
    VacationCalculationMethodsDto GetById(byte id);
    IList<VacationCalculationMethodsGridDto> GetAll();
    PagingResult<VacationCalculationMethodsGridDto> GetAllSearch(QuickSearchDto search);
    IList<VacationCalculationMethodsListDto> GetList();
    /// <summary>
    /// The byte id defaults to null, so new-record calls can omit it.
    /// </summary>
    int Save(VacationCalculationMethodsDto model, byte? id = null);
    int Remove(byte id);
    string GetNextSerial();
}
