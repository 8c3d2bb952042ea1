/*
 * Declares bank record operations keyed by byte, with paged quick search and a string next serial.
 * It also declares GetBankFileDesign, which returns file design rows rather than bank rows.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IBankAppService : ILogData
{
    BankDto GetById(byte id);

    IList<BankGridDto> GetAll();

    PagingResult<BankGridDto> GetAllSearch(QuickSearchDto search);

    IList<BankListDto> GetList();

    int Save(BankDto model, byte? id = null);

    int Remove(byte id);

    string GetNextSerial();

    IList<BankFileDesignDto> GetBankFileDesign();
}
