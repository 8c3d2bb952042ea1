/*
 * Declares the medical-type service contract: int-keyed lookup, an unpaged listing that returns
 * full DTOs, a paged grid search, save and remove.
 */
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IMedicalTypeAppService : ILogData
{
    MedicalTypeDto GetById(int id);
    IList<MedicalTypeDto> GetAll();
    PagingResult<MedicalTypeGridDto> GetAllSearch(QuickSearchDto search);
    IList<MedicalTypeListDto> GetList();
    /// <summary>
    /// Passing no id leaves it as its default, null.
    /// </summary>
    int Save(MedicalTypeDto model, int? id = null);
    int Remove(int id);
}
