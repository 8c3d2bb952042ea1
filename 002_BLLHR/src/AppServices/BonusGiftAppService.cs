/*
 * Reads and maintains bonus gift records through the unit of work and AutoMapper, without the
 * shared base class the Basis service uses. Quick search filters the queryable, pages it, and maps
 * the whole paging result to grid DTOs. Save and Remove pass LogData to the unit of work before
 * Commit and return Commit's result. Serials are strings. A new record is rejected if its serial
 * is already used, and the next serial is one more than the largest numeric serial.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using Models.HR;
using Models.HR.Resource;
using SharedKernel.Global;
using SharedKernel.Global.Dto;
using DALTATO.Exceptions;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR.AppServices;

public class BonusGiftAppService : IBonusGiftAppService, ILogData
{
    private readonly IMapper _mapper;

    private readonly IUnitOfWork _unitOfWork;
    
    public LogData LogData { get; set; }
    public BonusGiftAppService(IUnitOfWork unitOfWork,  IMapper mapper)
    {
        _unitOfWork = unitOfWork;
        _mapper = mapper;
    }
    public IList<BonusGiftGridDto> GetAll()
    {
        var query = _unitOfWork.BonusGiftRepository.GetAll();
        var mappedResult = _mapper.Map<List<BonusGiftGridDto>>(query);
        return mappedResult;
    }
    public PagingResult<BonusGiftGridDto> GetAllSearch(QuickSearchDto search)
    {
        var query = _unitOfWork.BonusGiftRepository.GetAllQueryable();

        // Description matches by substring. GiftNumber and Amount match only when their text
        // equals the search term exactly, so "12" finds GiftNumber 12 but not 120.
        if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
        {
            query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                  p => (p.Description.Contains(search.SrchQuickSearch)
                       || p.GiftNumber.ToString() == search.SrchQuickSearch
                       || p.Amount.ToString() == search.SrchQuickSearch
                  )).AsQueryable();
        }
        // Paging runs on the entity query, and only the resulting page is mapped to DTOs.
        var res = query.ToPagingResult(search.PagingRequest);

        var mapped = _mapper.Map<PagingResult<BonusGiftGridDto>>(res);
        return mapped;
    }
    public BonusGiftDto GetById(int id)
    {
        var BonusGift = _unitOfWork.BonusGiftRepository.GetById(id);
        if (BonusGift != null)
        {
            return _mapper.Map<BonusGiftDto>(BonusGift);
        }
        throw new CustomException(HRCommonRes.NotExistdata);
    }
    /// <summary>
    /// Keeps rows whose Closed is false, which excludes null as well, and maps the query directly.
    /// </summary>
    public IList<BonusGiftListDto> GetList()
    {
        var query = _unitOfWork.BonusGiftRepository.GetAllQueryable()
                .Where(x => x.Closed == false);
        var mappedResult = _mapper.Map<IList<BonusGiftListDto>>(query);
        return mappedResult;
    }
    public int Remove(int id)
    {
        _unitOfWork.LogData = LogData;
        // A missing id throws before anything is removed or committed.
        var BonusGiftEntity = _unitOfWork.BonusGiftRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
        _unitOfWork.BonusGiftRepository.Remove(BonusGiftEntity);
        var result = _unitOfWork.Commit();
        return result;
    }
    public int Save(BonusGiftDto model, int? id)
    {
        _unitOfWork.LogData = LogData;
        var BonusGiftEntity = _mapper.Map<BonusGiftDto, BonusGift>(model);

        // No id means insert. The duplicate check loads every row and compares serials as strings,
        // throwing before the entity is added.
        if (!id.HasValue)
        {
            if (_unitOfWork.BonusGiftRepository.GetAll().Any(p => p.Serial == model.Serial))
            {
                throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));
            }
            _unitOfWork.BonusGiftRepository.Add(BonusGiftEntity);
        }
        else
        {
            // On edit, the key is forced to the id argument.
            BonusGiftEntity.BonusGiftCode = id.GetValueOrDefault();
            _unitOfWork.BonusGiftRepository.Edit(id.GetValueOrDefault(), BonusGiftEntity);
        }

        var result = _unitOfWork.Commit();
        // Hands the key, including one generated on insert, back through the model.
        model.BonusGiftCode = BonusGiftEntity.BonusGiftCode;
        return result;
    }
    public string GetNextSerial()
    {
        // Non-numeric serials are skipped. For example, serials 3, 7 and A1 give "8", and with no
        // numeric serial the result is "1".
        int nextSerial = _unitOfWork.BonusGiftRepository
            .GetAll()
            .Select(x => x.Serial)
            .Where(s => int.TryParse(s, out _))
            .Select(s => int.Parse(s))
            .DefaultIfEmpty(0)
            .Max() + 1;

        return nextSerial.ToString();

    }

}
