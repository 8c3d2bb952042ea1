/*
 * Declares employee criminal investigation operations over int keys, with a dedicated search DTO
 * and a separate save DTO. No list or serial methods are declared.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IEmployeeCriminalInvestigationAppService : ILogData
{
    EmployeeCriminalInvestigationDto GetById(int id);

    IList<EmployeeCriminalInvestigationGridDto> GetAll();

    PagingResult<EmployeeCriminalInvestigationGridDto> GetAllSearch(EmployeeCriminalInvestigationSearchDto search);

    int Save(EmployeeCriminalInvestigationSaveDto model, int? id = null);

    int Remove(int id);
}
