/*
 * Declares the time-schedule-type service contract with int keys, grid and paged quick-search
 * listings, a list form, save, remove and a string serial.
 */
using Models.HR;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global.Dto;

namespace BLL.HR._IAppServices;

public interface ITimeScheduleTypeAppService : ILogData
{
    TimeScheduleTypeDto GetById(int id);
    IList<TimeScheduleTypeGridDto> GetAll();
    PagingResult<TimeScheduleTypeGridDto> GetAllSearch(QuickSearchDto search);
    IList<TimeScheduleTypeListDto> GetList();
    /// <summary>
    /// The id may be left out; it then defaults to null.
    /// </summary>
    int Save(TimeScheduleTypeDto model, int? id = null);
    int Remove(int id);
    string GetNextSerial();
}
