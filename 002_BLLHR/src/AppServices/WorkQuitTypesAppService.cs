/*
 * Handles work quit type records: reads, quick search by name, the open-only list, insert, update,
 * delete and the next numeric serial. All of it goes through the unit of work's
 * WorkQuitTypesRepository, with AutoMapper converting between entities and DTOs. Remove and Save
 * give LogData to the unit of work, stage the change and return the integer from Commit. Save
 * refuses a duplicate Serial only when adding a row. GetById and Remove throw CustomException with
 * the NotExistdata message when the id has no row.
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

public class WorkQuitTypesAppService : IWorkQuitTypesAppService, ILogData
{
    private readonly IMapper _mapper;
    private readonly IUnitOfWork _unitOfWork;
    public LogData LogData { get; set; }
    public WorkQuitTypesAppService(IUnitOfWork unitOfWork, IMapper mapper)
    {
        _unitOfWork = unitOfWork;
        _mapper = mapper;
    }

    public IList<WorkQuitTypesGridDto> GetAll()
    {
        var data = _unitOfWork.WorkQuitTypesRepository
                   .GetAll();
        return _mapper.Map<List<WorkQuitTypesGridDto>>(data);
    }

    public PagingResult<WorkQuitTypesGridDto> GetAllSearch(QuickSearchDto search)
    {
        var query = _unitOfWork.WorkQuitTypesRepository
                    .GetAllQueryable();

        // Apply quick search filter if needed
        if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
        {
            // Only the Arabic and English names are matched, by substring; with quick search off
            // or empty text, all rows are paged.
            query = query.WhereIf(
                search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch)
            ).AsQueryable();
        }

        // Apply paging and return the result
        var result = query.ToPagingResult(search.PagingRequest);
        return _mapper.Map<PagingResult<WorkQuitTypesGridDto>>(result);
    }

    public WorkQuitTypesListDto GetById(int id)
    {
        var model = _unitOfWork.WorkQuitTypesRepository.GetById(id);

        // The entity is mapped to WorkQuitTypesListDto here, not to the WorkQuitTypesDto that Save
        // accepts.
        if (model is not null)
            return _mapper.Map<WorkQuitTypesListDto>(model);
        throw new CustomException(HRCommonRes.NotExistdata);
    }

    public IList<WorkQuitTypesListDto> GetList()
    {
        // Only rows with Closed equal to false are kept, and ToList runs the query before mapping.
        var data = _unitOfWork.WorkQuitTypesRepository.GetAllQueryable()
                   .Where(x => x.Closed == false).ToList();
        return _mapper.Map<IList<WorkQuitTypesListDto>>(data);
    }

    public int Remove(int id)
    {
        // LogData is handed to the unit of work before the removal is staged, so Commit runs with
        // it set.
        _unitOfWork.LogData = LogData;
        var details = _unitOfWork.WorkQuitTypesRepository.GetById(id)
                      ?? throw new CustomException(HRCommonRes.NotExistdata);

        _unitOfWork.WorkQuitTypesRepository.Remove(details);
        return _unitOfWork.Commit();
    }

    public int Save(WorkQuitTypesDto model, int? id)
    {
        _unitOfWork.LogData = LogData;
        var details = _mapper.Map<WorkQuitTypes>(model);
        if (!id.HasValue)
        {
            // Serial uniqueness is checked only for new rows; edits are not tested.
            var IsExist = _unitOfWork.WorkQuitTypesRepository.GetAll().Any(p => p.Serial == model.Serial);
            if (IsExist)
                throw new CustomException(
                    string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));

            _unitOfWork.WorkQuitTypesRepository.Add(details);
        }
        else
        {
            // In this branch id always has a value; setting the key on the mapped entity makes
            // Edit target the existing row.
            details.WorkQuitTypeCode = id ?? 0;
            _unitOfWork.WorkQuitTypesRepository.Edit(id ?? 0, details);
        }

        var result = _unitOfWork.Commit();
        // After Commit the key is copied back so the caller's model carries the saved row's code.
        model.WorkQuitTypeCode = details.WorkQuitTypeCode;
        return result;
    }

    public string GetNextSerial()
    {
        // Serials that are not integers are ignored: "2", "X9" and "10" give a maximum of 10 and
        // return "11", and a table with no numeric serial returns "1".
        var numericSerials = _unitOfWork.WorkQuitTypesRepository
            .GetAll()
            .Select(x => x.Serial)
            .Where(s => int.TryParse(s, out _)) // filters only numeric serials
            .Select(s => int.Parse(s)) // parse to int
            .DefaultIfEmpty(0) // ensures not empty even if no serials
            .Max();

        var nextSerial = (numericSerials + 1).ToString();
        return nextSerial;
    }
}
