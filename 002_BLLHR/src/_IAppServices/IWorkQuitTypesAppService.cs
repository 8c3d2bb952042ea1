/*
 * Declares the work-quit-type service contract: an int-keyed lookup that returns the list DTO,
 * grid and paged listings, save, remove and a string serial.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices;

public interface IWorkQuitTypesAppService : ILogData
{
    WorkQuitTypesListDto GetById(int id);
    IList<WorkQuitTypesGridDto> GetAll();
    PagingResult<WorkQuitTypesGridDto> GetAllSearch(QuickSearchDto search);
    IList<WorkQuitTypesListDto> GetList();
    /// <summary>
    /// The nullable id has no default value.
    /// </summary>
    int Save(WorkQuitTypesDto model, int? id);
    int Remove(int id);
    string GetNextSerial();
}
