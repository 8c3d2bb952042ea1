/*
 * Declares the marital-status service contract with byte keys, grid and paged listings, a list
 * form, save, remove and a string serial.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices;

public interface IMaritalStatusAppService : ILogData
{
    MaritalStatusDto GetById(byte id);
    IList<MaritalStatusGridDto> GetAll();
    PagingResult<MaritalStatusGridDto> GetAllSearch(QuickSearchDto search);
    IList<MaritalStatusListDto> GetList();
    /// <summary>
    /// The byte id defaults to null and may be omitted.
    /// </summary>
    int Save(MaritalStatusDto model, byte? id = null);
    int Remove(byte id);
    string GetNextSerial();
}
