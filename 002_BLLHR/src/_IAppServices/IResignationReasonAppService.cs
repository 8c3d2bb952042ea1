/*
 * Declares the resignation-reason service contract with byte keys. One save DTO serves both the
 * lookup result and the Save input, alongside grid, paged and list queries.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices;

public interface IResignationReasonAppService: ILogData
{
    ResignationReasonSaveDto GetById(byte id);
    IList<ResignationReasonGridDto> GetAll();
    PagingResult<ResignationReasonGridDto> GetAllSearch(QuickSearchDto search);
    IList<ResignationReasonListDto> GetList();
    /// <summary>
    /// The byte id defaults to null.
    /// </summary>
    int Save(ResignationReasonSaveDto model, byte? id = null);
    int Remove(byte id);
    string GetNextSerial();
}
