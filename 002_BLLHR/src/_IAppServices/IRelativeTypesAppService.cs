/*
 * Declares the relative-type service contract: an int-keyed lookup that returns the list DTO, grid
 * and paged searches, save, remove and a string serial.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices;

public interface IRelativeTypesAppService : ILogData
{
    RelativeTypesListDto GetById(int id);
    IList<RelativeTypesGridDto> GetAll();
    PagingResult<RelativeTypesGridDto> GetAllSearch(QuickSearchDto search);
    IList<RelativeTypesListDto> GetList();
    /// <summary>
    /// The optional id defaults to null.
    /// </summary>
    int Save(RelativeTypesDto model, int? id = null);
    int Remove(int id);
    string GetNextSerial();
}
