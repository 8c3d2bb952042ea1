/*
 * Declares the nationality service contract with byte keys. The lookup returns a list DTO, with
 * grid and paged searches, save, remove and a string serial.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices;

public interface INationalityAppService : ILogData
{
    NationalityListDto GetById(byte id);
    IList<NationalityGridDto> GetAll();
    PagingResult<NationalityGridDto> GetAllSearch(QuickSearchDto search);
    IList<NationalityListDto> GetList();
    /// <summary>
    /// The byte id can be omitted, since it defaults to null.
    /// </summary>
    int Save(NationalityDto model, byte? id = null);
    int Remove(byte id);
    string GetNextSerial();
}
