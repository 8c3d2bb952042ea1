/*
 * Declares health ID type operations over int keys: a full DTO by key, grid and paged quick-search
 * listings, list rows, Save and Remove.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IHealthIDTypeAppService : ILogData
{
    HealthIDTypeDto GetById(int id);

    IList<HealthIDTypeGridDto> GetAll();

    PagingResult<HealthIDTypeGridDto> GetAllSearch(QuickSearchDto search);

    IList<HealthIDTypeListDto> GetList();

    int Save(HealthIDTypeDto model, int? id = null);

    int Remove(int id);
}
