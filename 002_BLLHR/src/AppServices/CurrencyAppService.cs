/*
 * Serves currency records as DTOs and applies changes through a shared unit of work. Reads map
 * repository entities to grid, detail or list DTOs with AutoMapper, and GetAllSearch adds an
 * optional text filter and paging first. Remove and Save copy LogData onto the unit of work, stage
 * the change, then return Commit's result.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using DAL.HR.IRepositories;
using Models.HR;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;
using System.Collections.Generic;
using System.Linq;

namespace BLL.HR.AppServices;

public class CurrencyAppService : ICurrencyAppService, ILogData
{
    private readonly IMapper _mapper;
    private readonly IUnitOfWork _unitOfWork;

    public LogData LogData { get; set; }
    public CurrencyAppService(IUnitOfWork unitOfWork, IMapper mapper)
    {
        _unitOfWork = unitOfWork;
        _mapper = mapper;
    }

    public IList<CurrencyGridDto> GetAll()
    {
        var query = _unitOfWork.CurrencyRepository.GetAll();
        var dto = _mapper.Map<List<CurrencyGridDto>>(query);
        return dto;
    }
    public PagingResult<CurrencyGridDto> GetAllSearch(QuickSearchDto search)
    {
        var query = _unitOfWork.CurrencyRepository.GetAllQueryable();
        // Filters only when quick search is on and text is given. A row matches if either name
        // contains the text or its Serial equals the text exactly, so "1" finds serial "1" but not
        // serial "12".
        if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
        {
            query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch) || p.Serial.ToString() == search.SrchQuickSearch).AsQueryable();
        }
        var x = query.ToPagingResult(search.PagingRequest);
        var _dtos = _mapper.Map<PagingResult<CurrencyGridDto>>(x);
        return _dtos;
    }

    public CurrencyDto GetById(byte id)
    {
        var m = _unitOfWork.CurrencyRepository.GetById(id);
        if (m != null)
        {
            return _mapper.Map<CurrencyDto>(m);

        }
        // A missing id surfaces as a CustomException, never as a null DTO.
        throw new CustomException(HRCommonRes.NotExistdata);

    }
    public IList<CurrencyListDto> GetList()
    {
        // Lists only currencies not marked Closed and labels each with its serial: serial "3" with
        // name "Dollar" gives "3 - Dollar".
        var query =
            _unitOfWork.CurrencyRepository.GetAllQueryable().Where(x => x.Closed == false)
            .Select(s => new CurrencyListDto
            {
                CurrencyCode = s.CurrencyCode,
                Name = s.Serial + " - " + s.Name,
                Arabic_Name = s.Serial + " - " + s.Arabic_Name
            }
            ).ToList().AsEnumerable();
        return query.ToList();
    }

    public int Remove(byte id)
    {
        _unitOfWork.LogData = LogData;
        var model = _unitOfWork.CurrencyRepository.GetById(id);
        if (model == null)
        {
            throw new CustomException(HRCommonRes.NotExistdata);
        }
        _unitOfWork.CurrencyRepository.Remove(model);
        return _unitOfWork.Commit();
    }
    /// <summary>
    /// A null id means insert, guarded by a duplicate-serial check; otherwise the row with that
    /// code is edited. After Commit the entity's CurrencyCode is copied back into the caller's
    /// model.
    /// </summary>
    public int Save(CurrencyDto model, byte? id)
    {
        _unitOfWork.LogData = LogData;
        var _dto = _mapper.Map<Currency>(model);
        if (id == null)
        {
            var checkSerial = _unitOfWork.CurrencyRepository.GetAll().Any(p => p.Serial == model.Serial);

            if (checkSerial)
                throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));


            _unitOfWork.CurrencyRepository.Add(_dto);
        }
        else
        {
            _dto.CurrencyCode = (byte)id;
            _unitOfWork.CurrencyRepository.Edit((byte)id, _dto);
        }
        var result = _unitOfWork.Commit();
        model.CurrencyCode = _dto.CurrencyCode;
        return result;
    }
    public string GetNextSerial()
    {
        // Non-numeric serials are skipped. Stored serials "1", "7" and "A3" give "8", and with no
        // numeric serial the 0 default gives "1".
        var query = _unitOfWork.CurrencyRepository.GetAll().Select(a => a.Serial).Where(s => int.TryParse(s, out _)).Select(s => int.Parse(s));
        return ((query.DefaultIfEmpty(0).Max()) + 1).ToString();
    }
}
