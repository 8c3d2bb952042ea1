/*
 * Declares bonus type operations over int keys. GetById returns the list-shaped BonusTypeListDto,
 * and GetNextSerial hands back the next serial as a string.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IBonusTypeAppService : ILogData
{
    BonusTypeListDto GetById(int id);

    IList<BonusTypeGridDto> GetAll();

    PagingResult<BonusTypeGridDto> GetAllSearch(QuickSearchDto search);

    IList<BonusTypeListDto> GetList();

    int Save(BonusTypeDto model, int? id = null);

    int Remove(int id);

    string GetNextSerial();
}
