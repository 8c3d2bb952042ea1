/*
 * Declares the promotion-reason service contract with byte keys. GetAll and GetList both return
 * the list DTO, and save and remove complete it.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices;

public interface IPromotionReasonAppService: ILogData
{
    PromotionReasonDto GetById(byte id);
    IList<PromotionReasonListDto> GetAll();
    PagingResult<PromotionReasonGridDto> GetAllSearch(QuickSearchDto search);
    IList<PromotionReasonListDto> GetList();
    /// <summary>
    /// The byte id defaults to null.
    /// </summary>
    int Save(PromotionReasonDto model, byte? id = null);
    int Remove(byte id);
}
