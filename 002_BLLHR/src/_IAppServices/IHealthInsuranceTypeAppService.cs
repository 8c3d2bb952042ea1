/*
 * Declares health insurance type operations over int keys. The full DTO serves GetById and Save,
 * grid DTOs serve the listings, and list DTOs serve GetList.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IHealthInsuranceTypeAppService : ILogData
{
    HealthInsuranceTypeDto GetById(int id);

    IList<HealthInsuranceTypeGridDto> GetAll();

    PagingResult<HealthInsuranceTypeGridDto> GetAllSearch(QuickSearchDto search);

    IList<HealthInsuranceTypeListDto> GetList();

    int Save(HealthInsuranceTypeDto model, int? id = null);

    int Remove(int id);
}
