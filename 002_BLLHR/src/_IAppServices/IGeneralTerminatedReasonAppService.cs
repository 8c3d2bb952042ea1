/*
 * Declares general terminated reason operations over int keys. GetById returns list-shaped
 * results, and the contract also covers paged quick search, Save with an optional id, Remove, and
 * a string next serial.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IGeneralTerminatedReasonAppService : ILogData
{
    GeneralTerminatedReasonListDto GetById(int id);

    IList<GeneralTerminatedReasonGridDto> GetAll();

    PagingResult<GeneralTerminatedReasonGridDto> GetAllSearch(QuickSearchDto search);

    IList<GeneralTerminatedReasonListDto> GetList();

    int Save(GeneralTerminatedReasonDto model, int? id = null);

    int Remove(int id);

    string GetNextSerial();
}
