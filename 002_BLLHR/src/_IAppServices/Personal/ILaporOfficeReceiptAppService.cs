/*
 * Declares a paged search, an int lookup, save and delete over WorkCube DTOs, plus the LogData
 * property.
 */
using Models.HR.Personal;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices.Personal;

public interface ILaporOfficeReceiptAppService: ILogData
{
    PagingResult<WorkCubeGridDto> GetAll(WorkCubeSearchDto search);
    WorkCubeDto GetById(int id);
    /// <summary>
    /// Save and Delete return void, so no key or count comes back to the caller.
    /// </summary>
    void Save(WorkCubeSaveDto dto);
    void Delete(int id);
}
