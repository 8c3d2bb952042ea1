/*
 * Declares the tax-sheet service contract: int-keyed CRUD, paged quick search, a string serial,
 * template lookups as LookupDto, and tax sheets filtered by template code.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices;

public interface ITaxSheetAppService: ILogData
{
    TaxSheetDto GetById(int id);
    IList<TaxSheetGridDto> GetAll();
    PagingResult<TaxSheetGridDto> GetAllSearch(QuickSearchDto search);
    IList<TaxSheetListDto> GetList();
    /// <summary>
    /// The optional id defaults to null.
    /// </summary>
    int Save(TaxSheetDto model, int? id = null);
    int Remove(int id);
    string GetNextSerial();
    List<LookupDto> GetTaxSheetTemplate();
    /// <summary>
    /// The taxSheetTemplateCode presumably pairs with the lookup values from GetTaxSheetTemplate.
    /// </summary>
    IList<TaxSheetListDto> GetTaxSheetTemplateByTemplate(int taxSheetTemplateCode);


}
