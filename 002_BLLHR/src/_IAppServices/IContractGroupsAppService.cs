/*
 * Declares contract group operations over int keys, though every method works with
 * SubContractGroups DTOs. No next serial method is declared.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IContractGroupsAppService : ILogData
{
    SubContractGroupsDto GetById(int id);

    IList<SubContractGroupsGridDto> GetAll();

    PagingResult<SubContractGroupsGridDto> GetAllSearch(QuickSearchDto search);

    IList<SubContractGroupsListDto> GetList();

    int Save(SubContractGroupsDto model, int? id = null);

    int Remove(int id);
}
