/*
 * Declares the vacation-type service contract with byte keys, grid and paged quick-search
 * listings, a list form, save, remove and a string serial.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices;

public interface IVacationTypeAppService : ILogData
{
    VacationTypeDto GetById(byte id);
    IList<VacationTypeGridDto> GetAll();
    PagingResult<VacationTypeGridDto> GetAllSearch(QuickSearchDto search);
    IList<VacationTypeListDto> GetList();
    /// <summary>
    /// The id is nullable but required, so each call passes a value or null.
    /// </summary>
    int Save(VacationTypeDto model, byte? id);
    int Remove(byte id);
    string GetNextSerial();
}
