/*
 * Declares the promotion service contract around one PromotionSelectDto, which serves for a
 * new-record template, an existing lookup, paged search and save.
 */
using Models.HR.Personal;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IPromotionAppService : ILogData
{
    PromotionSelectDto GetPromotionForNew(int employeeCode);
    PromotionSelectDto GetPromotion(int promotionCode);
    PagingResult<PromotionSelectDto> SearchPromotions(DAL.HR.Model.SearchPromotionModel search);
    /// <summary>
    /// The id is a plain int defaulting to 0 rather than a nullable value.
    /// </summary>
    int Save(PromotionSelectDto model, int id = 0);
    /// <summary>
    /// Remove also takes the acting user code and action date alongside the id.
    /// </summary>
    int Remove(int id, int actionBy, DateTime actionDate);
    bool CheckExistingOpenItem(int employeeCode, int systemType);
}
