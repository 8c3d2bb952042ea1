/*
 * Declares the military-data service contract: paged search, int lookup, and save and delete that
 * both return ints.
 */
using Models.HR.Personal;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices.Personal;

public interface IMilitaryDataAppService : ILogData
{
    PagingResult<MilitaryDataGridDto> GetAll(MilitaryDataSearchDto search);
    MilitaryDataDto GetById(int id);
    /// <summary>
    /// Save takes only the DTO and returns an int result.
    /// </summary>
    int Save(MilitaryDataSaveDto dto);
    int Delete(int id);
}
