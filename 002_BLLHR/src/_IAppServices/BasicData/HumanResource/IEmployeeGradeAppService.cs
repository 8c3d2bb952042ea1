/*
 * Declares the employee-grade service contract: an int-keyed lookup, full and paged grid listings,
 * a list form, save and remove, plus the LogData property from ILogData.
 */
using Models.HR.BasicData.HumanResource;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices.BasicData.HumanResource;

public interface IEmployeeGradeAppService : ILogData
{
    EmployeeGradeListDto GetById(int id);
    IList<EmployeeGradeGridDto> GetAll();
    PagingResult<EmployeeGradeGridDto> GetAllSearch(QuickSearchDto search);
    IList<EmployeeGradeListDto> GetList();
    /// <summary>
    /// The id defaults to null, so callers may leave it out.
    /// </summary>
    int Save(EmployeeGradeDto model, int? id = null);
    int Remove(int id);
}
