/*
 * Declares bank account type operations over int keys and inherits ILogData. GetById and GetList
 * both return BankAccountTypeListDto, while Save takes the fuller BankAccountTypeDto.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IBankAccountTypeAppService : ILogData
{
    BankAccountTypeListDto GetById(int id);

    IList<BankAccountTypeGridDto> GetAll();

    PagingResult<BankAccountTypeGridDto> GetAllSearch(QuickSearchDto search);

    IList<BankAccountTypeListDto> GetList();

    int Save(BankAccountTypeDto model, int? id = null);

    int Remove(int id);

    string GetNextSerial();
}
