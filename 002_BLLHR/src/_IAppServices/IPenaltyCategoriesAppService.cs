/*
 * Declares the penalty-category service contract: an int-keyed lookup that returns the list DTO,
 * grid and paged listings, save, remove and a string serial.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices;

public interface IPenaltyCategoriesAppService : ILogData
{
    PenaltyCategoriesListDto GetById(int id);
    IList<PenaltyCategoriesGridDto> GetAll();
    PagingResult<PenaltyCategoriesGridDto> GetAllSearch(QuickSearchDto search);
    IList<PenaltyCategoriesListDto> GetList();
    /// <summary>
    /// The optional id defaults to null.
    /// </summary>
    int Save(PenaltyCategoriesDto model, int? id = null);
    int Remove(int id);
    string GetNextSerial();
}
