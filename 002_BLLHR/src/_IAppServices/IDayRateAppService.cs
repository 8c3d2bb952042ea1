/*
 * Declares day rate operations keyed by byte. Besides GetList it offers GetDayRateLabelList, which
 * returns the same DayRateListDto type.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IDayRateAppService : ILogData
{
    DayRateDto GetById(byte id);

    IList<DayRateGridDto> GetAll();

    PagingResult<DayRateGridDto> GetAllSearch(QuickSearchDto search);

    IList<DayRateListDto> GetList();

    int Save(DayRateDto model, byte? id = null);

    int Remove(byte id);

    string GetNextSerial();

    IList<DayRateListDto> GetDayRateLabelList();
}
