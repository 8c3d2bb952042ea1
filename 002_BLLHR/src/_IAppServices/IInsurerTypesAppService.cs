/*
 * Declares insurer type operations whose key types differ: GetById takes a byte while Save and
 * Remove take an int. Its DTOs are named Insurer, not InsurerTypes.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IInsurerTypesAppService : ILogData
{
    InsurerListDto GetById(byte id);

    IList<InsurerGridDto> GetAll();

    PagingResult<InsurerGridDto> GetAllSearch(QuickSearchDto search);

    IList<InsurerListDto> GetList();

    int Save(InsurerDto model, int? id = null);

    int Remove(int id);
}
