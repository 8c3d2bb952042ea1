/*
 * Manages the penalty list through the unit of work's penalties repository, mapping entities to
 * grid, list and edit DTOs with AutoMapper. Search filters on name or serial before paging. Save
 * and Remove copy LogData onto the unit of work, stage the change and return Commit's result.
 * GetNextSerial proposes the next numeric serial. GetPenaltiesListWithDescription gives open
 * penalties with the name and description texts picked for the current language.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using Models.HR;
using Models.HR.Resource;
using SharedKernel.Global;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;



namespace BLL.HR.AppServices;

public class PenaltiesListService : IPenaltiesListService, ILogData
{
    private readonly IMapper _mapper;
    private readonly IUnitOfWork _unitOfWork;
    /// <summary>
    /// Copied onto the unit of work by Remove and Save before they stage changes, so it must be set
    /// before those calls.
    /// </summary>
    public LogData LogData { get; set; }


    public PenaltiesListService(IUnitOfWork unitOfWork, IMapper mapper)
    {
        _unitOfWork = unitOfWork;
        _mapper = mapper;
    }

    public IList<PenaltiesListGridDto> GetAll()
    {
        var data = _unitOfWork.PenaltiesListRepository.GetAll();
        return _mapper.Map<List<PenaltiesListGridDto>>(data);
    }

    public PagingResult<PenaltiesListGridDto> GetAllSearch(QuickSearchDto search)
    {
        var data = _unitOfWork.PenaltiesListRepository.GetAllQueryable();
        // When quick search is on with non-empty text, a row matches if its Arabic name, English
        // name or serial contains the text; otherwise every row goes to paging.
        if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
        {
            data = data.WhereIf(
                        search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                        p => p.Arabic_Name.Contains(search.SrchQuickSearch!) ||
                             p.Name.Contains(search.SrchQuickSearch!) ||
                             p.PenaltiesListSerial.Contains(search.SrchQuickSearch!)).AsQueryable();
        }
        var paged = data.ToPagingResult(search.PagingRequest);
        return _mapper.Map<PagingResult<PenaltiesListGridDto>>(paged);

    }
    public PenaltiesListDto GetById(short id)
    {
        var data = _unitOfWork.PenaltiesListRepository.GetById(id);

        if (data is not null)
            return _mapper.Map<PenaltiesListDto>(data);

        // A missing code ends in CustomException rather than a null result.
        throw new CustomException(HRCommonRes.NotExistdata);
    }

    public IList<PenaltiesListListDto> GetList()
    {
        var data = _unitOfWork.PenaltiesListRepository.GetAll();
        return _mapper.Map<IList<PenaltiesListListDto>>(data);
    }

    public int Remove(short id)
    {
        _unitOfWork.LogData = LogData;

        var obj = _unitOfWork.PenaltiesListRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);

        _unitOfWork.PenaltiesListRepository.Remove(obj);

        return _unitOfWork.Commit();
    }

    public int Save(PenaltiesListDto model, short? id)
    {
        _unitOfWork.LogData = LogData;
        var Request = _mapper.Map<PenaltiesListDto, PenaltiesList>(model);
        if (id == null)
        {
            _unitOfWork.PenaltiesListRepository.Add(Request);
        }
        else
        {
            // On edit, the key is taken from id, and ShowInRequest is reloaded from the stored
            // row. Whatever the DTO holds for that flag is therefore ignored, and Save never
            // changes it.
            Request.PenaltyCode = id.GetValueOrDefault();
            var show = _unitOfWork.PenaltiesListRepository.GetById(id.GetValueOrDefault()).ShowInRequest;
            Request.ShowInRequest = show;
            _unitOfWork.PenaltiesListRepository.Edit(id.GetValueOrDefault(), Request);
        }
        // After Commit, the entity's PenaltyCode is written back into the caller's model.
        var result = _unitOfWork.Commit(); model.PenaltyCode = Request.PenaltyCode; return result;
    }

    public string GetNextSerial()
    {
        // Serials that are not numbers are skipped. For "4", "10" and "x" the maximum is 10,
        // giving "11". An empty or fully non-numeric set gives "1".
        int next = _unitOfWork.PenaltiesListRepository
            .GetAll()
            .Select(x => x.PenaltiesListSerial)
            .Where(s => int.TryParse(s, out _))
            .Select(s => int.Parse(s))
            .DefaultIfEmpty(0)
            .Max();

        return (next + 1).ToString();
    }

    public List<PenaltiesListWithDescriptionDto> GetPenaltiesListWithDescription()
    {
        // Closed penalties are excluded here, though GetAll and GetList return them.
        return _unitOfWork
            .PenaltiesListRepository
            .GetAllQueryable()
            .Where(x => x.Closed == false)
            .Select(p => new PenaltiesListWithDescriptionDto()
            {
                PenaltyCode = p.PenaltyCode,
                PenaltyName = p != null ? string.Format("{0} - {1}", p.PenaltiesListSerial, DAL.HR.ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? p.Arabic_Name : p.Name) : string.Empty,
                Description1 = p != null ? DAL.HR.ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? p.DescriptionArabic1 : p.DescriptionEnglish1 : string.Empty,
                Description2 = p != null ? DAL.HR.ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? p.DescriptionArabic2 : p.DescriptionEnglish2 : string.Empty,
                Description3 = p != null ? DAL.HR.ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? p.DescriptionArabic3 : p.DescriptionEnglish3 : string.Empty,
                Description4 = p != null ? DAL.HR.ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? p.DescriptionArabic4 : p.DescriptionEnglish4 : string.Empty,
            })
            .ToList();
    }
}
