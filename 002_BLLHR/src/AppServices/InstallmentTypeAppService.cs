/*
 * Reads and edits installment types as DTOs over a shared unit of work. Queries map repository
 * entities through AutoMapper; GetAllSearch can filter and pages before mapping, and GetList keeps
 * only open rows. Writes set the unit of work's LogData from this service, stage the change and
 * return Commit's result. CheckSerial exposes the same duplicate test that Save runs before
 * inserting.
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

public class InstallmentTypeAppService : IInstallmentTypeAppService, ILogData
{
    private readonly IMapper _mapper;
    private readonly IUnitOfWork _unitOfWork;

    public LogData LogData { get; set; }
    public InstallmentTypeAppService(IUnitOfWork unitOfWork, IMapper mapper)
    {
        _unitOfWork = unitOfWork;
        _mapper = mapper;
    }

    public IList<InstallmentTypeGridDto> GetAll()
    {
        var query = _unitOfWork.InstallmentTypeRepository.GetAll();
        var dto = _mapper.Map<List<InstallmentTypeGridDto>>(query);
        return dto;
    }
    public PagingResult<InstallmentTypeGridDto> GetAllSearch(QuickSearchDto search)
    {
        var query = _unitOfWork.InstallmentTypeRepository.GetAllQueryable();
        // The filter applies only when IsQuickSearch is true and the text is non-empty. Names
        // match by substring, Serial only by exact equality.
        if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
        {
            query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch) || p.Serial.ToString() == search.SrchQuickSearch).AsQueryable();
        }
        var x = query.ToPagingResult(search.PagingRequest);
        var _dtos = _mapper.Map<PagingResult<InstallmentTypeGridDto>>(x);
        return _dtos;
    }

    public InstallmentTypeDto GetById(int id)
    {
        var m = _unitOfWork.InstallmentTypeRepository.GetById(id);
        if (m != null)
        {
            return _mapper.Map<InstallmentTypeDto>(m);

        }
        // Reached only when no row has this id.
        throw new CustomException(HRCommonRes.NotExistdata);

    }
    public IList<InstallmentTypeListDto> GetList()
    {
        // Closed installment types are excluded; the mapper, not this method, shapes each list
        // entry.
        var query = _unitOfWork.InstallmentTypeRepository.GetAllQueryable().Where(x => x.Closed == false);
        return _mapper.Map<IList<InstallmentTypeListDto>>(query);
    }

    public int Remove(int id)
    {
        // Set before the lookup and Remove so that the Commit below runs with this service's
        // LogData.
        _unitOfWork.LogData = LogData;
        var model = _unitOfWork.InstallmentTypeRepository.GetById(id);
        if (model == null)
        {
            throw new CustomException(HRCommonRes.NotExistdata);
        }
        _unitOfWork.InstallmentTypeRepository.Remove(model);
        return _unitOfWork.Commit();
    }
    public int Save(InstallmentTypeDto model, int? id)
    {
        _unitOfWork.LogData = LogData;
        var _dto = _mapper.Map<InstallmentType>(model);
        if (id == null)
        {
            var checkSerial = _unitOfWork.InstallmentTypeRepository.GetAll().Any(p => p.Serial == model.Serial);

            if (checkSerial)
                throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));


            _unitOfWork.InstallmentTypeRepository.Add(_dto);
        }
        else
        {
            // On edit the key is taken from id, overriding whatever the DTO carried, and no serial
            // check runs.
            _dto.InstallmentTypeCode = (int)id;
            _unitOfWork.InstallmentTypeRepository.Edit((int)id, _dto);
        }
        var result = _unitOfWork.Commit();
        // Copies the entity's code back, so the caller's DTO holds the code present after Commit.
        model.InstallmentTypeCode = _dto.InstallmentTypeCode;
        return result;
    }
    public string GetNextSerial()
    {
        var query = _unitOfWork.InstallmentTypeRepository.GetAll().Select(a => a.Serial).Where(s => int.TryParse(s, out _)).Select(s => int.Parse(s));
        // DefaultIfEmpty(0) keeps Max from throwing when no serial is numeric, giving "1". Serials
        // "2" and "10" give "11".
        return ((query.DefaultIfEmpty(0).Max()) + 1).ToString();
    }
    public bool CheckSerial(string serial)
    {
        // Uses exact string equality, so "05" and "5" count as different serials here, though
        // GetNextSerial reads both as 5.
        var result = _unitOfWork.InstallmentTypeRepository.GetAll().Any(p => p.Serial ==serial);
        return result;
    }
}
