/*
 * Provides reads, quick search, insert, update, delete and serial helpers for time schedule type
 * records. All data goes through the unit of work's TimeScheduleTypeRepository, and AutoMapper
 * converts between entities and DTOs. Remove and Save first hand the caller-set LogData to the
 * unit of work, then stage the change in the repository, call Commit and return its integer
 * result. Save refuses a duplicate Serial only when adding a row. GetNextSerial proposes the next
 * numeric serial, and CheckSerial reports whether a serial is already taken.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using Models.HR;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;

namespace BLL.HR.AppServices;

public class TimeScheduleTypeService : ITimeScheduleTypeAppService, ILogData
{
    private readonly IMapper _mapper;
    private readonly IUnitOfWork _unitOfWork;
    public LogData LogData { get; set; }

    public TimeScheduleTypeService(IUnitOfWork unitOfWork, IMapper mapper)
    {
        _unitOfWork = unitOfWork;
        _mapper = mapper;
    }

    public IList<TimeScheduleTypeGridDto> GetAll()
    {
        var data = _unitOfWork.TimeScheduleTypeRepository
                   .GetAll();
        return _mapper.Map<List<TimeScheduleTypeGridDto>>(data);
    }

    public PagingResult<TimeScheduleTypeGridDto> GetAllSearch(QuickSearchDto search)
    {
        var query = _unitOfWork.TimeScheduleTypeRepository
                    .GetAllQueryable();

        // Apply quick search filter if needed
        if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
        {
            // Names match by substring on Arabic_Name or Name, but Serial matches only when its
            // text equals the search text exactly; when quick search is off or the text is empty,
            // every row goes to paging unfiltered.
            query = query.WhereIf(
                search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch) || p.Serial.ToString() == search.SrchQuickSearch
                ).AsQueryable();
        }

        // Apply paging and return the result
        var result = query.ToPagingResult(search.PagingRequest);
        return _mapper.Map<PagingResult<TimeScheduleTypeGridDto>>(result);
    }

    public TimeScheduleTypeDto GetById(int id)
    {
        var details = _unitOfWork.TimeScheduleTypeRepository.GetById(id);
        if (details is not null)
            return _mapper.Map<TimeScheduleTypeDto>(details);
        // A missing id ends in a CustomException carrying the NotExistdata resource message
        // instead of a null result.
        throw new CustomException(HRCommonRes.NotExistdata);
    }

    public IList<TimeScheduleTypeListDto> GetList()
    {
        // Both false and null count as open, so rows whose Closed was never set still appear in
        // the list.
        var data = _unitOfWork.TimeScheduleTypeRepository.GetAllQueryable()
                   .Where(x => x.Closed == false || x.Closed == null);
        var model = _mapper.Map<IList<TimeScheduleTypeListDto>>(data);
        return model;
    }

    public int Remove(int id)
    {
        // The caller-set LogData is passed on before the removal is staged, so the unit of work
        // holds it when Commit runs.
        _unitOfWork.LogData = LogData;
        var details = _unitOfWork.TimeScheduleTypeRepository.GetById(id)
                      ?? throw new CustomException(HRCommonRes.NotExistdata);

        _unitOfWork.TimeScheduleTypeRepository.Remove(details);
        return _unitOfWork.Commit();
    }

    public int Save(TimeScheduleTypeDto model, int? id)
    {
        _unitOfWork.LogData = LogData;
        var details = _mapper.Map<TimeScheduleType>(model);
        if (!id.HasValue)
        {
            // Serial uniqueness is checked only for new rows; an edit may keep or change its
            // serial without this test.
            var IsExist = _unitOfWork.TimeScheduleTypeRepository.GetAll().Any(p => p.Serial == model.Serial);
            if (IsExist)
                throw new CustomException(
                    string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));

            _unitOfWork.TimeScheduleTypeRepository.Add(details);
        }
        else
        {
            // In this branch id always has a value, so the ?? 0 fallback is never taken; the key
            // is set on the mapped entity so Edit targets the existing row.
            details.TimeScheduleTypeCode = id ?? 0;
            _unitOfWork.TimeScheduleTypeRepository.Edit(id ?? 0, details);
        }
        var result = _unitOfWork.Commit();
        // The key is copied back after Commit so the caller's model carries the code of the row
        // just added or edited.
        model.TimeScheduleTypeCode = details.TimeScheduleTypeCode;
        return result;
    }

    public string GetNextSerial()
    {
        // Non-numeric serials are skipped: with serials "3", "A7" and "12" the maximum is 12 and
        // the result is "13"; with no numeric serial at all the result is "1".
        var numericSerials = _unitOfWork.TimeScheduleTypeRepository
            .GetAll()
            .Select(x => x.Serial)
            .Where(s => int.TryParse(s, out _))// filters only numeric serials
            .Select(s => int.Parse(s))// parse to int
            .DefaultIfEmpty(0) // ensures not empty even if no serials
            .Max();

        var nextSerial = (numericSerials + 1).ToString();
        return nextSerial;
    }

    public bool CheckSerial(string serial)
    {
        // Uses exact equality on Serial, the same test Save applies before an insert.
        return _unitOfWork.TimeScheduleTypeRepository.GetAll().Any(p => p.Serial == serial);
    }
}
