/*
 * Declares bonus gift operations over int keys: reads by key, full and list reads, a paged
 * QuickSearchDto search, Save with an id that may be omitted, Remove, and a text serial.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IBonusGiftAppService : ILogData
{
    BonusGiftDto GetById(int id);

    IList<BonusGiftGridDto> GetAll();

    PagingResult<BonusGiftGridDto> GetAllSearch(QuickSearchDto search);

    IList<BonusGiftListDto> GetList();

    int Save(BonusGiftDto model, int? id = null);

    int Remove(int id);

    string GetNextSerial();
}
