/*
 * Lists, searches, loads, saves and removes payroll groups, converting between entities and DTOs
 * with AutoMapper. All data access goes through the shared unit of work's PayrollGroupRepository.
 * Writes take effect at Commit, after LogData has been copied across. GetNextSerial and
 * CheckSerial help pick a serial for a new group.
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

public class PayrollGroupAppService : IPayrollGroupAppService, ILogData
{
    private readonly IMapper _mapper;
    private readonly IUnitOfWork _unitOfWork;

    public LogData LogData { get; set; }
    public PayrollGroupAppService(IUnitOfWork unitOfWork, IMapper mapper)
    {
        _unitOfWork = unitOfWork;
        _mapper = mapper;
    }

    public IList<PayrollGroupGridDto> GetAll()
    {
        var query = _unitOfWork.PayrollGroupRepository.GetAll();
        var dto = _mapper.Map<List<PayrollGroupGridDto>>(query);
        return dto;
    }
    public PagingResult<PayrollGroupGridDto> GetAllSearch(QuickSearchDto search)
    {
        var query = _unitOfWork.PayrollGroupRepository.GetAllQueryable();
        // Both conditions are checked here and again by WhereIf, so the filter is added only when
        // quick search is on and the text is non-empty.
        if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
        {
            query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch) || p.Serial.ToString() == search.SrchQuickSearch).AsQueryable();
        }
        var x = query.ToPagingResult(search.PagingRequest);
        var _dtos = _mapper.Map<PagingResult<PayrollGroupGridDto>>(x);
        return _dtos;
    }

    public PayrollGroupDto GetById(int id)
    {
        var m = _unitOfWork.PayrollGroupRepository.GetById(id);
        if (m != null)
        {
            return _mapper.Map<PayrollGroupDto>(m);

        }
        // Callers get a CustomException with the not-exist message for an unknown id.
        throw new CustomException(HRCommonRes.NotExistdata);

    }
    public IList<PayrollGroupListDto> GetList()
    {
        // Closed groups are left out; AutoMapper shapes the list entries.
        var query = _unitOfWork.PayrollGroupRepository.GetAllQueryable().Where(x => x.Closed == false);
        return _mapper.Map<IList<PayrollGroupListDto>>(query);
    }

    public int Remove(int id)
    {
        _unitOfWork.LogData = LogData;
        var model = _unitOfWork.PayrollGroupRepository.GetById(id);
        if (model == null)
        {
            throw new CustomException(HRCommonRes.NotExistdata);
        }
        _unitOfWork.PayrollGroupRepository.Remove(model);
        return _unitOfWork.Commit();
    }
    public int Save(PayrollGroupDto model, int? id)
    {
        // Copied before any repository call so the Commit below carries this service's LogData.
        _unitOfWork.LogData = LogData;
        var _dto = _mapper.Map<PayrollGroup>(model);
        if (id == null)
        {
            // Rejects a new group whose serial already exists and formats that serial into the
            // message.
            var checkSerial = _unitOfWork.PayrollGroupRepository.GetAll().Any(p => p.Serial == model.Serial);

            if (checkSerial)
                throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));


            _unitOfWork.PayrollGroupRepository.Add(_dto);
        }
        else
        {
            // For edits, the id argument sets PayrollGroupCode, so any code in the DTO is ignored.
            _dto.PayrollGroupCode = (int)id;
            _unitOfWork.PayrollGroupRepository.Edit((int)id, _dto);
        }
        var result = _unitOfWork.Commit();
        // The caller's DTO picks up the entity's code as it stands after Commit.
        model.PayrollGroupCode = _dto.PayrollGroupCode;
        return result;
    }
    public string GetNextSerial()
    {
        var query = _unitOfWork.PayrollGroupRepository.GetAll().Select(a => a.Serial).Where(s => int.TryParse(s, out _)).Select(s => int.Parse(s));
        // Ignores serials that are not integers: "5" and "12" give "13", and an empty set gives
        // "1".
        return ((query.DefaultIfEmpty(0).Max()) + 1).ToString();
    }
    public bool CheckSerial(string serial)
    {
        // True when any group already has exactly this serial, the same test Save applies to
        // inserts.
        var result = _unitOfWork.PayrollGroupRepository.GetAll().Any(p => p.Serial ==serial);
        return result;
    }
}
