/*
 * Declares investigation related type operations over int keys: a full DTO by key, grid and paged
 * quick-search listings, list rows, Save with an omittable id, and Remove.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IInvestigationRelatedTypeAppService : ILogData
{
    InvestigationRelatedTypeDto GetById(int id);

    IList<InvestigationRelatedTypeGridDto> GetAll();

    PagingResult<InvestigationRelatedTypeGridDto> GetAllSearch(QuickSearchDto search);

    IList<InvestigationRelatedTypeListDto> GetList();

    int Save(InvestigationRelatedTypeDto model, int? id = null);

    int Remove(int id);
}
