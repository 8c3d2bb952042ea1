/*
 * Declares the penalty-list service contract with short keys (−32768 to 32767), grid and paged
 * listings, save, remove, a string serial and a described listing.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices;

public interface IPenaltiesListService : ILogData
{
    PenaltiesListDto GetById(short id);
    IList<PenaltiesListGridDto> GetAll();
    PagingResult<PenaltiesListGridDto> GetAllSearch(QuickSearchDto search);
    IList<PenaltiesListListDto> GetList();
    /// <summary>
    /// The short id defaults to null.
    /// </summary>
    int Save(PenaltiesListDto model, short? id = null);
    int Remove(short id);
    string GetNextSerial();
    /// <summary>
    /// Returns a concrete List, unlike the IList used by the other listings here.
    /// </summary>
    List<PenaltiesListWithDescriptionDto> GetPenaltiesListWithDescription();

}
