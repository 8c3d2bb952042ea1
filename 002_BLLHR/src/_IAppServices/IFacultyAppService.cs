/*
 * Declares faculty operations keyed by short, so ids stay within -32768 to 32767. GetById returns
 * FacultyListDto, and no next serial method is declared.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IFacultyAppService : ILogData
{
    FacultyListDto GetById(short id);

    IList<FacultyGridDto> GetAll();

    PagingResult<FacultyGridDto> GetAllSearch(QuickSearchDto search);

    IList<FacultyListDto> GetList();

    int Save(FacultyDto model, short? id = null);

    int Remove(short id);
}
