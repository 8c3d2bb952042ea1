/*
 * Declares employee health ID card operations over int keys. Reads return EmployeeHealthIDCardDto,
 * saves take EmployeeHealthIDCardSaveDto, and paged search uses a dedicated DTO.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IEmployeeHealthIDCardAppService : ILogData
{
    EmployeeHealthIDCardDto GetById(int id);

    IList<EmployeeHealthIDCardGridDto> GetAll();

    PagingResult<EmployeeHealthIDCardGridDto> GetAllSearch(EmployeeHealthIDCardSearchDto search);

    int Save(EmployeeHealthIDCardSaveDto model, int? id = null);

    int Remove(int id);
}
