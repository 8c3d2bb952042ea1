/*
 * Declares bus direction reads, paged quick search, Save and Remove, all over int keys. It
 * declares no GetNextSerial.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IBusDirectionsAppService : ILogData
{
    BusDirectionsListDto GetById(int id);

    IList<BusDirectionsGridDto> GetAll();

    PagingResult<BusDirectionsGridDto> GetAllSearch(QuickSearchDto search);

    IList<BusDirectionsListDto> GetList();

    int Save(BusDirectionsDto model, int? id = null);

    int Remove(int id);
}
