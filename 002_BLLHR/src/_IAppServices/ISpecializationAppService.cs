/*
 * Declares the specialization service contract: an int-keyed lookup that returns the list DTO,
 * grid and paged listings, save, remove and a string serial.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices;

public interface ISpecializationAppService : ILogData
{
    SpecializationListDto GetById(int id);
    IList<SpecializationGridDto> GetAll();
    PagingResult<SpecializationGridDto> GetAllSearch(QuickSearchDto search);
    IList<SpecializationListDto> GetList();
    /// <summary>
    /// The nullable id has no default and must always be supplied, even if null.
    /// </summary>
    int Save(SpecializationDto model, int? id);
    int Remove(int id);
    string GetNextSerial();
}
