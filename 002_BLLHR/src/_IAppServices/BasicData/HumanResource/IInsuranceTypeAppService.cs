/*
 * Declares the insurance-type service contract with byte keys (0–255), paged search on an
 * InsuranceTypeAPiSearchDto, save, remove and a string serial.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices.BasicData.HumanResource;

public interface IInsuranceTypeAppService : ILogData
{
    InsuranceTypeDto GetById(byte id);
    IList<InsuranceTypeDto> GetAll();
    PagingResult<InsuranceTypeGridDto> GetAllSearch(InsuranceTypeAPiSearchDto search);
    IList<InsuranceTypeListDto> GetList();
    /// <summary>
    /// The optional byte id can be omitted because it defaults to null.
    /// </summary>
    int Save(InsuranceTypeDto model, byte? id = null);
    int Remove(byte id);
    string GetNextSerial();
}
