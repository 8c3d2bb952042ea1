/*
 * Reads and maintains bonus types through the unit of work and AutoMapper, following the same
 * pattern as the bonus gift service. Quick search pages the filtered entity query and maps the
 * page to grid DTOs. GetById returns the list DTO rather than a detail DTO. Save rejects a new
 * record whose serial is already used. Save and Remove pass LogData to the unit of work before
 * Commit. Serials are strings, and the next one is derived from the numeric values only.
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

public class BonusTypeAppService : IBonusTypeAppService, ILogData
{
    private readonly IMapper _mapper;

    private readonly IUnitOfWork _unitOfWork;
    
    public LogData LogData { get; set; }
    public BonusTypeAppService(IUnitOfWork unitOfWork,  IMapper mapper)
    {
        _unitOfWork = unitOfWork;
        _mapper = mapper;
    }
    public IList<BonusTypeGridDto> GetAll()
    {
        var query = _unitOfWork.BonusTypeRepository.GetAll();
        var mappedResult = _mapper.Map<List<BonusTypeGridDto>>(query);
        return mappedResult;
    }
    public PagingResult<BonusTypeGridDto> GetAllSearch(QuickSearchDto search)
    {
        var query = _unitOfWork.BonusTypeRepository.GetAllQueryable();

        if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
        {
            // Either name matches by substring. Serial matches only when its text equals the term
            // exactly, so "4" does not find serial 14.
            query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                  p => (p.Arabic_Name.Contains(search.SrchQuickSearch)
                       || p.Name.Contains(search.SrchQuickSearch)
                       || p.Serial.ToString() == search.SrchQuickSearch
                  )).AsQueryable();
        }
        // The page is taken from the entity query before mapping, so only that page is converted.
        var res = query.ToPagingResult(search.PagingRequest);

        var mapped = _mapper.Map<PagingResult<BonusTypeGridDto>>(res);
        return mapped;
    }
    /// <summary>
    /// Throws CustomException with the not-exist message when no row has this id. Otherwise the row
    /// is mapped to the list DTO shape.
    /// </summary>
    public BonusTypeListDto GetById(int id)
    {
        var BonusType = _unitOfWork.BonusTypeRepository.GetById(id);
        if (BonusType != null)
        {
            return _mapper.Map<BonusTypeListDto>(BonusType);
        }
        throw new CustomException(HRCommonRes.NotExistdata);
    }
    public IList<BonusTypeListDto> GetList()
    {
        // Keeps only rows whose Closed is false, which excludes null too.
        var query = _unitOfWork.BonusTypeRepository.GetAllQueryable()
                .Where(x => x.Closed == false);
        var mappedResult = _mapper.Map<IList<BonusTypeListDto>>(query);
        return mappedResult;
    }
    public int Remove(int id)
    {
        _unitOfWork.LogData = LogData;
        // An unknown id throws before any removal or commit.
        var BonusTypeEntity = _unitOfWork.BonusTypeRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
        _unitOfWork.BonusTypeRepository.Remove(BonusTypeEntity);
        var result = _unitOfWork.Commit();
        return result;
    }
    public int Save(BonusTypeDto model, int? id)
    {
        _unitOfWork.LogData = LogData;
        var BonusTypeEntity = _mapper.Map<BonusTypeDto, BonusType>(model);

        // With no id this is an insert. Every row is loaded to test the serial by string equality,
        // and the throw happens before Add, so a duplicate changes nothing.
        if (!id.HasValue)
        {
            if (_unitOfWork.BonusTypeRepository.GetAll().Any(p => p.Serial == model.Serial))
            {
                throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));
            }
            _unitOfWork.BonusTypeRepository.Add(BonusTypeEntity);
        }
        else
        {
            // On edit, the id argument overrides the mapped key.
            BonusTypeEntity.BonusTypeCode = id.GetValueOrDefault();
            _unitOfWork.BonusTypeRepository.Edit(id.GetValueOrDefault(), BonusTypeEntity);
        }

        var result = _unitOfWork.Commit();
        // Returns the stored key, including one generated on insert, through the model.
        model.BonusTypeCode = BonusTypeEntity.BonusTypeCode;
        return result;
    }
    public string GetNextSerial()
    {
        // Only serials that parse as integers count. For example, 2, 9 and X give "10", and an
        // empty table gives "1".
        int nextSerial = _unitOfWork.BonusTypeRepository
            .GetAll()
            .Select(x => x.Serial)
            .Where(s => int.TryParse(s, out _))
            .Select(s => int.Parse(s))
            .DefaultIfEmpty(0)
            .Max() + 1;
        return nextSerial.ToString();
    }

}
