/*
 * Declares fine specialization operations over int keys. GetById and GetList return
 * FineSpecializationListDto, Save takes FineSpecializationDto, and next serials come back as
 * strings.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IFineSpecializationAppService : ILogData
{
    FineSpecializationListDto GetById(int id);

    IList<FineSpecializationGridDto> GetAll();

    PagingResult<FineSpecializationGridDto> GetAllSearch(QuickSearchDto search);

    IList<FineSpecializationListDto> GetList();

    int Save(FineSpecializationDto model, int? id = null);

    int Remove(int id);

    string GetNextSerial();
}
