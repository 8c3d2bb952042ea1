/*
 * Reads and maintains Basis bands through the shared unit of work, mapping entities to grid, list
 * and detail DTOs. Search builds a filtered query and pages it. Only after paging does it fill in
 * the insurable and system-effect display names, in memory, from the lookup resources. Save and
 * Remove copy LogData onto the unit of work before committing. After a commit they send the same
 * change to the payroll sync when the connection manager has SyncWithPayroll set. Serial checks
 * and next-serial values come from the inherited helpers, keyed on the BandCode column of the
 * Basis table.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using Models.HR;
using Models.HR.Resource;
using DALTATO.Exceptions;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using SyncWithPayRoll.HR;

namespace BLL.HR.AppServices;

public class BasisAppService :  HRCommonAppService, IBasisAppService, ILogData
{
    private readonly IMapper _mapper;

    private readonly IUnitOfWork _unitOfWork;
    
    /// <summary>
    /// The caller sets this before Save or Remove, and both methods hand it to the unit of work so
    /// the commit carries it.
    /// </summary>
    public LogData LogData { get; set; }

    public BasisAppService(IUnitOfWork unitOfWork,  IMapper mapper) : base(unitOfWork, mapper)
    {
        _unitOfWork = unitOfWork;
        _mapper = mapper;
    }

    public IList<BasisGridDto> GetAll()
    {
        var query = _unitOfWork.BasisRepository.GetAll();
        var mappedResult = _mapper.Map<List<BasisGridDto>>(query);
        return mappedResult;
    }
    public PagingResult<BasisGridDto> GetAllSearch(BasisSearchDto search)
    {
        // A null search is treated as an empty one: quick search is off and no field filters
        // apply, so all bands come back, paged by the new DTO's PagingRequest.
        if (search == null)
        {
            search = new BasisSearchDto();
        }

        bool isQuickSearch = search.IsQuickSearch;
        string quickSearch = (search.SrchQuickSearch ?? string.Empty).Trim();

        int? bandCode = search.SrcBandCode;
        int? systemEffect = search.SrcSystemEffect;
        string insurable = (search.SrcInsurable ?? string.Empty).Trim();

        // Read once here so that the projection below picks either the Arabic name or the default
        // name.
        bool isArabic = ApplicationContext.AppConfiguration.CurrentLanguage == SharedKernel.Global.Languages.Arabic;

        var query = _unitOfWork.BasisRepository.GetAllQueryable();

        var insurances = LookupResources.GetInsurable().ToList();
        var effects = LookupResources.GetEffect().ToList();

        // GroupBy followed by First keeps one name per code, so duplicate codes in the lookup
        // resources cannot make ToDictionary throw.
        var insuranceDict = insurances
            .GroupBy(x => x.LookupCodeString.ToString())
            .ToDictionary(g => g.Key, g => g.First().LookupName ?? string.Empty);

        var effectDict = effects
            .GroupBy(x => x.LookupCode)
            .ToDictionary(g => g.Key, g => g.First().LookupName ?? string.Empty);

        // Lookup names are matched in memory and turned into lists of codes. For example, a term
        // found in the name of effect code 2 also brings in every band with SystemEffect 2,
        // alongside direct matches on either band name or on the band code as text.
        if (isQuickSearch && !string.IsNullOrWhiteSpace(quickSearch))
        {
            var insurableCodes = insurances
                .Where(x => !string.IsNullOrEmpty(x.LookupName) && x.LookupName.Contains(quickSearch))
                .Select(x => x.LookupCodeString)
                .Distinct()
                .ToList();

            var systemEffectCodes = effects
                .Where(x => !string.IsNullOrEmpty(x.LookupName) && x.LookupName.Contains(quickSearch))
                .Select(x => x.LookupCode)
                .Distinct()
                .ToList();

            query = query.Where(p => p.Arabic_Name.Contains(quickSearch)
                                     || p.Name.Contains(quickSearch)
                                     || p.BandCode.ToString().Contains(quickSearch)
                                     || (!string.IsNullOrEmpty(p.Insurable) && insurableCodes.Contains(p.Insurable))
                                     || (p.SystemEffect.HasValue && systemEffectCodes.Contains(p.SystemEffect.Value)));
        }
        else
        {
            // Field search: each WhereIf adds its condition only when its flag is true, and the
            // added conditions all apply together.
            query = query
                .WhereIf(bandCode.HasValue, p => p.BandCode == bandCode!.Value)
                .WhereIf(systemEffect.HasValue, p => p.SystemEffect == systemEffect!.Value)
                .WhereIf(!string.IsNullOrWhiteSpace(insurable), p => p.Insurable == insurable);
        }

        // The projection runs inside the query. BandName is the code, a hyphen, then the name, so
        // band 5 named Salary gives "5-Salary". A null Closed is shown as false.
        var pagingResult = query
            .Select(p => new BasisGridDto
            {
                BandCode = p.BandCode,
                BandName = isArabic ? (p.BandCode + "-" + p.Arabic_Name) : (p.BandCode + "-" + p.Name),
                Taxable = p.Taxable,
                Insurable = p.Insurable,
                SystemEffect = p.SystemEffect,
                Closed = p.Closed ?? false
            }).ToPagingResult(search.PagingRequest);

        // Names are filled only for the rows on the current page. An empty or unknown code gives
        // an empty name rather than an error.
        var items = pagingResult.Items.Select(item =>
        {
            item.InsurableName = !string.IsNullOrEmpty(item.Insurable) && insuranceDict.TryGetValue(item.Insurable, out var insuranceName) ? insuranceName : string.Empty;

            item.SystemEffectName = item.SystemEffect.HasValue && effectDict.TryGetValue(item.SystemEffect.Value, out var effectName) ? effectName : string.Empty;

            return item;
        }).ToList();

        pagingResult.Items = items;

        return pagingResult;
    }
    /// <summary>
    /// Closed == false skips rows whose Closed is null as well as closed ones. A null Taxable
    /// becomes false and a null Insurable becomes an empty string.
    /// </summary>
    public IList<BasisListDto> GetList()
    {
        var query =  _unitOfWork.BasisRepository.GetAllQueryable()
            .Where(x => x.Closed == false)
            .Select(p => new BasisListDto
            {
                BandName = ApplicationContext.AppConfiguration.CurrentLanguage == SharedKernel.Global.Languages.Arabic
                    ? $"{p.BandCode}-{p.Arabic_Name}"
                    : $"{p.BandCode}-{p.Name}",
                BandCode = p.BandCode,
                Taxable = p.Taxable.GetValueOrDefault(),
                Insurable = p.Insurable ?? string.Empty

            })
        .ToList();
        return query;
    }
    /// <summary>
    /// Same projection as GetList, but further limited to bands whose Basic flag is true.
    /// </summary>
    public IList<BasisListDto> GetListEmployeeProfile()
    {
        var query =  _unitOfWork.BasisRepository.GetAllQueryable()
            .Where(x => x.Closed == false && x.Basic==true)
            .Select(p => new BasisListDto
            {
                BandName = ApplicationContext.AppConfiguration.CurrentLanguage == SharedKernel.Global.Languages.Arabic
                    ? $"{p.BandCode}-{p.Arabic_Name}"
                    : $"{p.BandCode}-{p.Name}",
                BandCode = p.BandCode,
                Taxable = p.Taxable.GetValueOrDefault(),
                Insurable = p.Insurable ?? string.Empty

            })
            .ToList();
        return query;
    }
    /// <summary>
    /// Throws CustomException with the not-exist message when no band has this id.
    /// </summary>
    public BasisDto GetById(int id)
    {
        var basisEntity = _unitOfWork.BasisRepository.GetById(id);
        if (basisEntity != null)
        {
            return _mapper.Map<BasisDto>(basisEntity);
        }
        throw new CustomException(HRCommonRes.NotExistdata);
    }
    /// <summary>
    /// The removal is committed first. The payroll delete then runs with the same id only if
    /// SyncWithPayroll is set. The Commit result is returned.
    /// </summary>
    public int Remove(int id)
    {
        _unitOfWork.LogData = LogData;
        Basis basisEntity = _unitOfWork.BasisRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
        _unitOfWork.BasisRepository.Remove(basisEntity);
        var result = _unitOfWork.Commit();
        if (ApplicationContext.ConnectionManager.SyncWithPayroll)
        {
            SyncBasisWithPayRoll.SyncDeleteBasis(id);
        }
        return result;
    }
    /// <summary>
    /// The model's IsAdd flag, not the id, decides between insert and update.
    /// </summary>
    public int Save(BasisSaveDto model, int? id)
    {
        _unitOfWork.LogData = LogData;
        Basis basisEntity = _mapper.Map<BasisSaveDto, Basis>(model);
        if (model.IsAdd)
        {
            _unitOfWork.BasisRepository.Add(basisEntity);
            // The entity is already added at this point, but the throw comes before Commit, so a
            // reused BandCode saves nothing. A null BandCode is checked as 0.
            if (CheckSerialExist("Basis", "BandCode", "BandCode", model.BandCode.GetValueOrDefault()))
            {
                throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel , model.BandCode.GetValueOrDefault()));
            }
        }
        else
        {
            // On update, the id argument overrides whatever BandCode the mapped model carried.
            basisEntity.BandCode = id.GetValueOrDefault();
            _unitOfWork.BasisRepository.Edit(id.GetValueOrDefault(), basisEntity);
        }

        var result = _unitOfWork.Commit();
        // Copies the stored code back onto the caller's model after the commit.
        model.BandCode = basisEntity.BandCode;
        if (ApplicationContext.ConnectionManager.SyncWithPayroll)
        {
            // The sync receives the committed entity and whether it was an insert.
            SyncBasisWithPayRoll.SyncWithPayRoll(basisEntity,model.IsAdd);
        }

        return result;
    }
    public int GetNextSerial()
    {
        // The base helper computes the next BandCode from the Basis table, and the cast narrows
        // its result to int.
        var result = (int)GetNextSerial("Basis", "BandCode", "BandCode");
        return result;
    }
}
