/*
 * Declares installment type operations over int keys. The full DTO serves GetById and Save,
 * alongside paged quick search, list rows, Remove, and a string next serial.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IInstallmentTypeAppService : ILogData
{
    InstallmentTypeDto GetById(int id);

    IList<InstallmentTypeGridDto> GetAll();

    PagingResult<InstallmentTypeGridDto> GetAllSearch(QuickSearchDto search);

    IList<InstallmentTypeListDto> GetList();

    int Save(InstallmentTypeDto model, int? id = null);

    int Remove(int id);

    string GetNextSerial();
}
