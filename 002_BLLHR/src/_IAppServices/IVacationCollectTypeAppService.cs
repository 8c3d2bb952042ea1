/*
 * Declares the vacation-collect-type service contract with byte keys, grid and paged listings, a
 * list form, save, remove and a string serial.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices;

public interface IVacationCollectTypeAppService : ILogData
{
    VacationCollectTypeDto GetById(byte id);
    IList<VacationCollectTypeGridDto> GetAll();
    PagingResult<VacationCollectTypeGridDto> GetAllSearch(QuickSearchDto search);
    IList<VacationCollectTypeListDto> GetList();
    /// <summary>
    /// The nullable byte id has no default and must be passed explicitly.
    /// </summary>
    int Save(VacationCollectTypeDto model, byte? id);
    int Remove(byte id);
    string GetNextSerial();
}
