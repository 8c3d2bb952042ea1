/*
 * Declares currency operations keyed by byte, which limits keys to 0 to 255. It covers full and
 * paged listings, Save with an optional key, Remove, and a string next serial.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface ICurrencyAppService : ILogData
{
    CurrencyDto GetById(byte id);

    IList<CurrencyGridDto> GetAll();

    PagingResult<CurrencyGridDto> GetAllSearch(QuickSearchDto search);

    IList<CurrencyListDto> GetList();

    int Save(CurrencyDto model, byte? id = null);

    int Remove(byte id);

    string GetNextSerial();
}
