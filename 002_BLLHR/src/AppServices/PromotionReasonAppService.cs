/*
 * Reads and writes promotion reasons through the unit of work's promotion reason repository,
 * mapping with AutoMapper. GetAll and GetList both return list DTOs, GetById returns the edit DTO,
 * and search returns a paged grid. Save and Remove copy LogData onto the unit of work before
 * staging the change, then return Commit's result.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using Models.HR;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;



namespace BLL.HR.AppServices;
public class PromotionReasonAppService : IPromotionReasonAppService, ILogData
{
    private readonly IMapper _mapper;
    private readonly IUnitOfWork _unitOfWork;
    public LogData LogData { get; set; }

    public PromotionReasonAppService(IUnitOfWork unitOfWork, IMapper mapper)
    {
        _unitOfWork = unitOfWork;
        _mapper = mapper;
    }

    public IList<PromotionReasonListDto> GetAll()
    {
        var data = _unitOfWork.PromotionReasonRepository.GetAll();
        return _mapper.Map<List<PromotionReasonListDto>>(data);
    }

    public PagingResult<PromotionReasonGridDto> GetAllSearch(QuickSearchDto search)
    {
        var data = _unitOfWork.PromotionReasonRepository.GetAllQueryable();
        // The Arabic or English name must contain the text, but only when quick search is on and
        // text is present; paging follows either way.
        if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
        {
            data = data.WhereIf(
                        search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                        p => p.Arabic_Name.Contains(search.SrchQuickSearch!) ||
                             p.Name.Contains(search.SrchQuickSearch!)).AsQueryable();
        }


        var paged = data.ToPagingResult(search.PagingRequest);
        return _mapper.Map<PagingResult<PromotionReasonGridDto>>(paged);

    }
    public PromotionReasonDto GetById(byte id)
    {
        var data = _unitOfWork.PromotionReasonRepository.GetById(id);

        if (data is not null)
            return _mapper.Map<PromotionReasonDto>(data);

        // A missing code raises CustomException with the not-exist message.
        throw new CustomException(HRCommonRes.NotExistdata);
    }

    public IList<PromotionReasonListDto> GetList()
    {
        // Maps straight from the queryable with no filter, so it yields the same rows as GetAll.
        var data = _unitOfWork.PromotionReasonRepository.GetAllQueryable();
        return _mapper.Map<IList<PromotionReasonListDto>>(data);
    }

    public int Remove(byte id)
    {
        // LogData is handed to the unit of work before the row is looked up, removed and
        // committed.
        _unitOfWork.LogData = LogData;

        var obj = _unitOfWork.PromotionReasonRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);

        _unitOfWork.PromotionReasonRepository.Remove(obj);

        return _unitOfWork.Commit();
    }

    public int Save(PromotionReasonDto model, byte? id)
    {
        _unitOfWork.LogData = LogData;
        var Request = _mapper.Map<PromotionReasonDto, DAL.HR.Entities.PromotionReason>(model);
        if (id == null)
        {
            _unitOfWork.PromotionReasonRepository.Add(Request);
        }
        else
        {
            // With an id, the key is forced to it, so the edit hits that row. A null id adds a new
            // row instead.
            Request.PromotionReasonCode = id.GetValueOrDefault();
            _unitOfWork.PromotionReasonRepository.Edit(id.GetValueOrDefault(), Request);
        }
        // After Commit, the entity's code is copied back into the caller's model.
        var result = _unitOfWork.Commit(); model.PromotionReasonCode = Request.PromotionReasonCode; return result;
    }


}
