/*
 * Exposes marital status records as DTOs and saves changes through a shared unit of work. Each
 * read fetches from the marital status repository and maps with AutoMapper; GetAllSearch narrows
 * and pages the query first, and GetList builds its labels itself. Each write first hands LogData
 * to the unit of work, then stages an add, edit or remove and returns Commit's result.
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
using SyncWithPayRoll.HR;

namespace BLL.HR.AppServices;

public class MaritalStatusAppService : IMaritalStatusAppService, ILogData
{
    private readonly IMapper _mapper;
    private readonly IUnitOfWork _unitOfWork;

    /// <summary>
    /// Set by the caller; Remove and Save pass it to the unit of work before committing.
    /// </summary>
    public LogData LogData { get; set; }
    public MaritalStatusAppService(IUnitOfWork unitOfWork, IMapper mapper)
    {
        _unitOfWork = unitOfWork;
        _mapper = mapper;
    }

    public IList<MaritalStatusGridDto> GetAll()
    {
        var query = _unitOfWork.MaritalStatusRepository.GetAll();
        var dto = _mapper.Map<List<MaritalStatusGridDto>>(query);
        return dto;
    }
    public PagingResult<MaritalStatusGridDto> GetAllSearch(QuickSearchDto search)
    {
        var query = _unitOfWork.MaritalStatusRepository.GetAllQueryable();
        // Without both IsQuickSearch and text, the full table is paged. With them, search text "4"
        // matches serial "4" exactly, while names match any substring.
        if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
        {
            query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch) || p.Serial.ToString() == search.SrchQuickSearch).AsQueryable();
        }
        var x = query.ToPagingResult(search.PagingRequest);
        var _dtos = _mapper.Map<PagingResult<MaritalStatusGridDto>>(x);
        return _dtos;
    }

    public MaritalStatusDto GetById(byte id)
    {
        var m = _unitOfWork.MaritalStatusRepository.GetById(id);
        if (m != null)
        {
            return _mapper.Map<MaritalStatusDto>(m);

        }
        throw new CustomException(HRCommonRes.NotExistdata);

    }
    public IList<MaritalStatusListDto> GetList()
    {
        // Returns open statuses only, projected directly, so serial "2" and name "Married" become
        // "2 - Married" in both name fields.
        var query =
            _unitOfWork.MaritalStatusRepository.GetAllQueryable().Where(x => x.Closed == false)
            .Select(s => new MaritalStatusListDto
            {
                MaritalCode = s.MaritalCode,
                Name = s.Serial + " - " + s.Name,
                Arabic_Name = s.Serial + " - " + s.Arabic_Name
            }
            ).ToList().AsEnumerable();
        return query.ToList();
    }

    public int Remove(byte id)
    {
        _unitOfWork.LogData = LogData;
        var model = _unitOfWork.MaritalStatusRepository.GetById(id);
        if (model == null)
        {
            // Removing an unknown code throws instead of committing nothing.
            throw new CustomException(HRCommonRes.NotExistdata);
        }
        _unitOfWork.MaritalStatusRepository.Remove(model);
        return _unitOfWork.Commit();
    }
    public int Save(MaritalStatusDto model, byte? id)
    {
        _unitOfWork.LogData = LogData;
        var _dto = _mapper.Map<MaritalStatus>(model);
        // Only inserts check the serial; an existing serial rejects the save before anything is
        // staged.
        if (id == null)
        {
            var checkSerial = _unitOfWork.MaritalStatusRepository.GetAll().Any(p => p.Serial == model.Serial);

            if (checkSerial)
                throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));


            _unitOfWork.MaritalStatusRepository.Add(_dto);
        }
        else
        {
            // Casts the nullable id to the byte key so Edit targets the code the caller passed.
            _dto.MaritalCode = (byte)id;
            _unitOfWork.MaritalStatusRepository.Edit((byte)id, _dto);
        }
        var result = _unitOfWork.Commit();
        model.MaritalCode = _dto.MaritalCode;
        return result;
    }
    public string GetNextSerial()
    {
        var query = _unitOfWork.MaritalStatusRepository.GetAll().Select(a => a.Serial).Where(s => int.TryParse(s, out _)).Select(s => int.Parse(s));
        // Takes the largest integer serial plus one: "3", "9" and "X" give "10", and no integer
        // serials give "1".
        return ((query.DefaultIfEmpty(0).Max()) + 1).ToString();
    }
}
