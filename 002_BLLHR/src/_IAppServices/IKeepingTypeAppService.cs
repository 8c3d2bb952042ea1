/*
 * Declares keeping type operations over int keys. GetById returns the full KeepingTypeDto,
 * listings return grid and list rows, and the next serial comes back as a string.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IKeepingTypeAppService : ILogData
{
    KeepingTypeDto GetById(int id);

    IList<KeepingTypeGridDto> GetAll();

    PagingResult<KeepingTypeGridDto> GetAllSearch(QuickSearchDto search);

    IList<KeepingTypeListDto> GetList();

    int Save(KeepingTypeDto model, int? id = null);

    int Remove(int id);

    string GetNextSerial();
}
