/*
 * Declares contract operations keyed by byte. GetNextSerial also returns a byte rather than a
 * string, so both keys and serials stay within 0 to 255.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IContractAppService : ILogData
{
    ContractDto GetById(byte id);

    IList<ContractGridDto> GetAll();

    PagingResult<ContractGridDto> GetAllSearch(QuickSearchDto search);

    IList<ContractListDto> GetList();

    int Save(ContractDto model, byte? id = null);

    int Remove(byte id);

    byte GetNextSerial();
}
