/*
 * Declares grade operations over int keys, with list-shaped GetById results and a string next
 * serial.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IGradeAppService : ILogData
{
    GradeListDto GetById(int id);

    IList<GradeGridDto> GetAll();

    PagingResult<GradeGridDto> GetAllSearch(QuickSearchDto search);

    IList<GradeListDto> GetList();

    /// <summary>
    /// The id has no default value here, so every caller must pass it explicitly, even when it is
    /// null.
    /// </summary>
    int Save(GradeDto model, int? id);

    int Remove(int id);

    string GetNextSerial();
}
