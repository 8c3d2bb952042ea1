/*
 * Declares central vacation type operations over int keys. The full CentralVacationTypeDto serves
 * GetById and Save, grid and list DTOs serve the listings, and the next serial is a string.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface ICentralVacationTypeAppService : ILogData
{
    CentralVacationTypeDto GetById(int id);

    IList<CentralVacationTypeGridDto> GetAll();

    PagingResult<CentralVacationTypeGridDto> GetAllSearch(QuickSearchDto search);

    IList<CentralVacationTypeListDto> GetList();

    int Save(CentralVacationTypeDto model, int? id = null);

    int Remove(int id);

    string GetNextSerial();
}
