/*
 * Declares language operations over int keys, with list-shaped GetById results and a string next
 * serial.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface ILanguageAppService : ILogData
{
    LanguageListDto GetById(int id);

    IList<LanguageGridDto> GetAll();

    PagingResult<LanguageGridDto> GetAllSearch(QuickSearchDto search);

    IList<LanguageListDto> GetList();

    /// <summary>
    /// The id has no default value here, so callers must always pass it.
    /// </summary>
    int Save(LanguageDto model, int? id);

    int Remove(int id);

    string GetNextSerial();
}
