/*
 * Declares guest operations keyed by byte, which limits ids to 0 to 255. GetById returns
 * list-shaped results, and no next serial method is declared.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IGuestAppService : ILogData
{
    GuestListDto GetById(byte id);

    IList<GuestGridDto> GetAll();

    PagingResult<GuestGridDto> GetAllSearch(QuickSearchDto search);

    IList<GuestListDto> GetList();

    int Save(GuestDto model, byte? id = null);

    int Remove(byte id);
}
