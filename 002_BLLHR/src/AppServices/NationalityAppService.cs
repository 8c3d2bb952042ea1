/*
 * Serves nationality records: it reads them through the unit of work's nationality repository and
 * maps entities to grid or list DTOs with AutoMapper. Writes copy LogData onto the unit of work,
 * stage an add, edit or removal, then return the result of Commit. A lookup by a missing code
 * throws CustomException with the not-exist message.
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
public class NationalityAppService : INationalityAppService, ILogData
{
    private readonly IMapper _mapper;
    private readonly IUnitOfWork _unitOfWork;
    /// <summary>
    /// Remove and Save copy this onto the unit of work before staging changes, so the caller sets
    /// it first; if it is never set, they copy null.
    /// </summary>
    public LogData LogData { get; set; }

    public NationalityAppService(IUnitOfWork unitOfWork, IMapper mapper)
    {
        _unitOfWork = unitOfWork;
        _mapper = mapper;
    }

    public IList<NationalityGridDto> GetAll()
    {
        var data = _unitOfWork.NationalityRepository.GetAll();
        return _mapper.Map<List<NationalityGridDto>>(data);
    }

    public PagingResult<NationalityGridDto> GetAllSearch(QuickSearchDto search)
    {
        var data = _unitOfWork.NationalityRepository.GetAllQueryable();
        // The filter applies only when quick search is on and text was given, matching rows whose
        // Arabic or English name contains the text; paging then runs on the filtered or unfiltered
        // query.
        if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
        {
            data = data.WhereIf(
                        search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                        p => p.Arabic_Name.Contains(search.SrchQuickSearch!) ||
                             p.Name.Contains(search.SrchQuickSearch!)).AsQueryable();
        }

        var paged = data.ToPagingResult(search.PagingRequest);
        return _mapper.Map<PagingResult<NationalityGridDto>>(paged);

    }
    public NationalityListDto GetById(byte id)
    {
        var data = _unitOfWork.NationalityRepository.GetById(id);
        if (data is not null)
            return _mapper.Map<NationalityListDto>(data);

        throw new CustomException(HRCommonRes.NotExistdata);
    }

    public IList<NationalityListDto> GetList()
    {
        // Labels are built by hand, not mapped. Because Serial is a string, the chars append as
        // text, so serial "12" and name "X" give "12 - X".
        return _unitOfWork.NationalityRepository.GetAll().Select(s => new NationalityListDto
        {
            NationalityCode = s.NationalityCode,
            Name = s.Serial + ' ' + '-' + ' ' + s.Name,
            Arabic_Name = s.Serial + ' ' + '-' + ' ' + s.Arabic_Name
        }).ToList();
    }

    public int Remove(byte id)
    {
        _unitOfWork.LogData = LogData;

        var obj = _unitOfWork.NationalityRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);

        _unitOfWork.NationalityRepository.Remove(obj);

        return _unitOfWork.Commit();
    }

    public int Save(NationalityDto model, byte? id)
    {
        _unitOfWork.LogData = LogData;
        var nationality = _mapper.Map<NationalityDto, DAL.HR.Entities.Nationality>(model);
        // A null id means insert. Only this branch rejects a serial that another row already
        // holds.
        if (id == null)
        {
            var exist = _unitOfWork.NationalityRepository.GetAll().Any(p => p.Serial == model.Serial);
            if (exist)
                throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel,
                                                        model.Serial));
            _unitOfWork.NationalityRepository.Add(nationality);
        }
        else
        {
            // The key comes from the id argument, so the edit targets that row whatever code the
            // DTO carried.
            nationality.NationalityCode = id.GetValueOrDefault();
            _unitOfWork.NationalityRepository.Edit(id.GetValueOrDefault(), nationality);
        }

        var result = _unitOfWork.Commit();
        // Copies the entity's code back into the caller's model after Commit, so an insert reports
        // the code the entity holds after saving.
        model.NationalityCode = nationality.NationalityCode;
        return result;
    }

    public string GetNextSerial()
    {
        // Takes the largest serial that parses as an int and adds one, so "3", "9" and "A2" give
        // "10". If no serial is numeric, DefaultIfEmpty yields "1". Strings too large for int fail
        // TryParse and are skipped.
        int next = _unitOfWork.NationalityRepository
            .GetAll()
            .Select(x => x.Serial)
            .Where(s => int.TryParse(s, out _))
            .Select(s => int.Parse(s))
            .DefaultIfEmpty(0)
            .Max();

        return (next + 1).ToString();
    }

}
