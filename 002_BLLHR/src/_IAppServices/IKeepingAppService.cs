/*
 * Declares keeping record operations over int keys, with a dedicated search DTO and an int next
 * serial. GetKeepingByEmployeeCode returns grid rows for a given employee code.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IKeepingAppService : ILogData
{
    KeepingDto GetById(int id);

    IList<KeepingGridDto> GetAll();

    PagingResult<KeepingGridDto> GetAllSearch(KeepingSearchDto search);

    int Save(KeepingSaveDto model, int? id = null);

    int Remove(int id);

    int GetNextSerial();

    List<KeepingGridDto> GetKeepingByEmployeeCode(int employeeCode);
}
