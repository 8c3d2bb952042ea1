/*
 * Declares the university service contract: an int-keyed lookup that returns the list DTO, grid
 * and paged listings, save, remove and a string serial.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices;

public interface IUniversityAppService : ILogData
{
    UniversityListDto GetById(int id);
    IList<UniversityGridDto> GetAll();
    PagingResult<UniversityGridDto> GetAllSearch(QuickSearchDto search);
    IList<UniversityListDto> GetList();
    /// <summary>
    /// The optional id defaults to null.
    /// </summary>
    int Save(UniversityDto model, int? id = null);
    int Remove(int id);
    string GetNextSerial();
}
