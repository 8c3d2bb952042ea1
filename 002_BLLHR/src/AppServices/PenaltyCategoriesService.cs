/*
 * Handles penalty categories through the unit of work's categories repository, mapping entities to
 * DTOs with AutoMapper. Search filters by name before paging. GetList returns only open
 * categories. Save and Remove copy LogData onto the unit of work first, then stage the change and
 * return Commit's result. GetNextSerial proposes the next numeric serial.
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
public class PenaltyCategoriesService : IPenaltyCategoriesAppService, ILogData
{
    private readonly IMapper _mapper;
    private readonly IUnitOfWork _unitOfWork;
    public LogData LogData { get; set; }

    public PenaltyCategoriesService(IUnitOfWork unitOfWork, IMapper mapper)
    {
        _unitOfWork = unitOfWork;
        _mapper = mapper;
    }

    public IList<PenaltyCategoriesGridDto> GetAll()
    {
        var data = _unitOfWork.PenaltyCategoriesRepository.GetAll();
        return _mapper.Map<List<PenaltyCategoriesGridDto>>(data);
    }

    public PagingResult<PenaltyCategoriesGridDto> GetAllSearch(QuickSearchDto search)
    {
        var data = _unitOfWork.PenaltyCategoriesRepository.GetAllQueryable();
        // Filtering happens only with quick search on and non-empty text, matching the Arabic or
        // English name; the query is then paged.
        if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
        {
            data = data.WhereIf(
                        search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                        p => p.Arabic_Name.Contains(search.SrchQuickSearch!) ||
                             p.Name.Contains(search.SrchQuickSearch!)).AsQueryable();
        }

        var paged = data.ToPagingResult(search.PagingRequest);
        return _mapper.Map<PagingResult<PenaltyCategoriesGridDto>>(paged);

    }
    public PenaltyCategoriesListDto GetById(int id)
    {
        var data = _unitOfWork.PenaltyCategoriesRepository.GetById(id);

        if (data is not null)
            return _mapper.Map<PenaltyCategoriesListDto>(data);

        // Reached only when no category has the code.
        throw new CustomException(HRCommonRes.NotExistdata);
    }

    public IList<PenaltyCategoriesListDto> GetList()
    {
        // Unlike GetAll, closed categories are left out, so pick lists show only open ones.
        var data = _unitOfWork.PenaltyCategoriesRepository
                     .GetAllQueryable()
                     .Where(x => x.Closed == false)
                     .ToList();

        return _mapper.Map<IList<PenaltyCategoriesListDto>>(data);
    }


    public int Remove(int id)
    {
        _unitOfWork.LogData = LogData;

        var obj = _unitOfWork.PenaltyCategoriesRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);

        _unitOfWork.PenaltyCategoriesRepository.Remove(obj);

        return _unitOfWork.Commit();
    }

    public int Save(PenaltyCategoriesDto model, int? id)
    {
        _unitOfWork.LogData = LogData;
        var Request = _mapper.Map<PenaltyCategoriesDto, PenaltyCategories>(model);
        if (id == null)
        {
            _unitOfWork.PenaltyCategoriesRepository.Add(Request);
        }
        else
        {
            // A null id inserts. Otherwise the key comes from id, so the edit replaces that row.
            Request.PenaltyCategoryCode = id.GetValueOrDefault();
            _unitOfWork.PenaltyCategoriesRepository.Edit(id.GetValueOrDefault(), Request);
        }
        // The caller's model receives the entity's code after Commit.
        var result = _unitOfWork.Commit(); model.PenaltyCategoryCode = Request.PenaltyCategoryCode; return result;
    }
    public string GetNextSerial()
    {
        // Non-numeric serials are ignored. "2", "5" and "B" give "6", and no numeric serial gives
        // "1".
        int next = _unitOfWork.PenaltyCategoriesRepository
            .GetAll()
            .Select(x => x.PenaltyCategoriesSerial)
            .Where(s => int.TryParse(s, out _))
            .Select(s => int.Parse(s))
            .DefaultIfEmpty(0)
            .Max();

        return (next + 1).ToString();
    }


}
