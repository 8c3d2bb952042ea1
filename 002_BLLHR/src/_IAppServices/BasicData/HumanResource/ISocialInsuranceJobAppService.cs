/*
 * Declares the social-insurance-job service contract, keyed by string rather than a number, with
 * lookup, grid, paged quick search, list, save and remove.
 */
using Models.HR.BasicData.HumanResource;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices.BasicData.HumanResource;

public interface ISocialInsuranceJobAppService : ILogData
{
    SocialInsuranceJobListDto GetById(string id);
    IList<SocialInsuranceJobGridDto> GetAll();
    PagingResult<SocialInsuranceJobGridDto> GetAllSearch(QuickSearchDto search);
    IList<SocialInsuranceJobListDto> GetList();
    /// <summary>
    /// Unlike most sibling services, id here is a required string with no default, so every Save
    /// call must pass one, even if it is null.
    /// </summary>
    int Save(SocialInsuranceJobDto model, string id);
    int Remove(string id);
    
}
