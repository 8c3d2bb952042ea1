/*
 * Declares the military-status service contract with byte keys. GetById returns the list DTO, and
 * the paged search and string serial sit alongside save and remove.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices;

public interface IMilitaryAppService : ILogData
{
    MilitaryListDto GetById(byte id);
    IList<MilitaryGridDto> GetAll();
    PagingResult<MilitaryGridDto> GetAllSearch(QuickSearchDto search);
    IList<MilitaryListDto> GetList();
    /// <summary>
    /// The byte id is optional and defaults to null.
    /// </summary>
    int Save(MilitaryDto model, byte? id = null);
    int Remove(byte id);
    string GetNextSerial();
}
