/*
 * Declares the qualification service contract: int-keyed lookup, grid and paged listings, a list
 * form, save, remove and a string serial.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices;

public interface IQualificationAppService : ILogData
{
    QualificationDto GetById(int id);
    IList<QualificationGridDto> GetAll();
    PagingResult<QualificationGridDto> GetAllSearch(QuickSearchDto search);
    IList<QualificationListDto> GetList();
    /// <summary>
    /// The id is nullable but has no default, so callers must pass it explicitly, possibly as null.
    /// </summary>
    int Save(QualificationDto model, int? id);
    int Remove(int id);
    string GetNextSerial();
}
