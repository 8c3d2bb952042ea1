/*
 * Declares the religion service contract with byte keys. GetList returns the full ReligionDto
 * rather than a separate list DTO.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices;

public interface IReligionAppService : ILogData
{
    ReligionDto GetById(byte id);
    IList<ReligionGridDto> GetAll();
    PagingResult<ReligionGridDto> GetAllSearch(QuickSearchDto search);
    IList<ReligionDto> GetList();
    /// <summary>
    /// The byte id can be omitted and defaults to null.
    /// </summary>
    int Save(ReligionDto model, byte? id = null);
    int Remove(byte id);
}
