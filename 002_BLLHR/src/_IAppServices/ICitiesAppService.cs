/*
 * Declares city operations over int keys with a string next serial. It also declares
 * GetGroupBusDirectionAll, which returns GroupBusDirectionListDto rows rather than city rows.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using Models.HR.BasicData;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface ICitiesAppService : ILogData
{
    CitiesDto GetById(int id);

    IList<CitiesGridDto> GetAll();

    PagingResult<CitiesGridDto> GetAllSearch(QuickSearchDto search);

    IList<CitiesListDto> GetList();

    int Save(CitiesDto model, int? id = null);

    int Remove(int id);

    IList<GroupBusDirectionListDto> GetGroupBusDirectionAll();

    string GetNextSerial();
}
