/*
 * Declares health card operations over int keys, searching with HealthCardSearchDto and saving
 * HealthCardSaveDto. No list or serial methods are declared.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IHealthCardAppService : ILogData
{
    HealthCardDto GetById(int id);

    IList<HealthCardGridDto> GetAll();

    PagingResult<HealthCardGridDto> GetAllSearch(HealthCardSearchDto search);

    int Save(HealthCardSaveDto model, int? id = null);

    int Remove(int id);
}
