/*
 * Declares basis operations over int keys. Search takes a BasisSearchDto and Save takes a separate
 * BasisSaveDto. GetNextSerial returns an int rather than a string.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IBasisAppService : ILogData
{
    BasisDto GetById(int id);

    IList<BasisGridDto> GetAll();

    PagingResult<BasisGridDto> GetAllSearch(BasisSearchDto search);

    int Save(BasisSaveDto model, int? id = null);

    int Remove(int id);

    int GetNextSerial();

    IList<BasisListDto> GetList();
    IList<BasisListDto> GetListEmployeeProfile();
}
