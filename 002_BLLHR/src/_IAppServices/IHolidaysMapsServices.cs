/*
 * Declares holiday map operations keyed by long, the only 64-bit key in this set. Paged search
 * takes an HRSearchDto, and GetById returns list-shaped results.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IHolidaysMapsServices : ILogData
{
    HolidaysMapListDto GetById(long id);

    IList<HolidaysMapGridDto> GetAll();

    PagingResult<HolidaysMapGridDto> GetAllSearch(HRSearchDto search);

    IList<HolidaysMapListDto> GetList();

    int Save(HolidaysMapDto model, long? id = null);

    int Remove(long id);
}
