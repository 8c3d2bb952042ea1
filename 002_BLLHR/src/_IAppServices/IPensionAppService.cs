/*
 * Declares the pension service contract with int keys, grid and paged quick-search listings, a
 * list form, save, remove and a string serial.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices;

public interface IPensionAppService : ILogData
{
    PensionDto GetById(int id);
    IList<PensionGridDto> GetAll();
    PagingResult<PensionGridDto> GetAllSearch(QuickSearchDto search);
    IList<PensionListDto> GetList();
    /// <summary>
    /// The id may be omitted, since it defaults to null.
    /// </summary>
    int Save(PensionDto model, int? id = null);
    int Remove(int id);
    string GetNextSerial();
}
