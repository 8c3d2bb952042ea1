/*
 * Declares the restaurant service contract: int-keyed lookup, an unpaged listing of full DTOs, a
 * paged search that yields list DTOs, save and remove.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices;

public interface IRestaurantAppService : ILogData
{
    RestaurantDto GetById(int id);
    IList<RestaurantDto> GetAll();
    PagingResult<RestaurantListDto> GetAllSearch(QuickSearchDto search);
    IList<RestaurantListDto> GetList();
    /// <summary>
    /// The optional id defaults to null.
    /// </summary>
    int Save(RestaurantDto model, int? id = null);
    int Remove(int id);
}
