/*
 * Serves insurance-type records from the unit of work's repository. Reads, a filtered paged search
 * and a dropdown list of open records are mapped to DTOs with AutoMapper. Remove and Save first
 * copy LogData onto the unit of work, then change the repository and return the result of Commit.
 * Save validates the model first. With no id it inserts, rejecting a Serial already in use; with
 * an id it edits that row. GetNextSerial proposes the next numeric serial for a new record.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using BLL.HR._IAppServices.BasicData.HumanResource;
using DAL.HR;
using DAL.HR.Entities;
using Models.HR;
using Models.HR.Resource;
using DALTATO.Exceptions;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR.AppServices.BasicData.Payroll;

public class InsuranceTypeAppService(IUnitOfWork unitOfWork, IMapper mapper)
    : IInsuranceTypeAppService
{
    #region Initiat Var

    /// <summary>
    /// Copied onto the unit of work at the start of Remove and Save, so set it before calling
    /// either of them.
    /// </summary>
    public LogData LogData { get; set; }

    #endregion Initiat Var

    public IList<InsuranceTypeDto> GetAll()
    {
        var query = unitOfWork.InsuranceTypeRepository.GetAll();
        return mapper.Map<List<InsuranceTypeDto>>(query);
    }

    public PagingResult<InsuranceTypeGridDto> GetAllSearch(InsuranceTypeAPiSearchDto search)
    {
        var query = unitOfWork.InsuranceTypeRepository.GetAllQueryable();
        // Quick search and the field filters are exclusive. When IsQuickSearch is set with
        // non-empty text, the Shr filters are ignored, and a record matches if any of six text
        // columns contains the text.
        if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
        {
            query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                    p => p.Arabic_Name.Contains(search.SrchQuickSearch)
                         || p.Name.Contains(search.SrchQuickSearch)
                         || p.Area.Contains(search.SrchQuickSearch)
                         || p.Office.Contains(search.SrchQuickSearch)
                         || p.CompanyName.Contains(search.SrchQuickSearch)
                         || p.Serial.Contains(search.SrchQuickSearch))
                .AsQueryable();
        }
        else
        {
            // Also reached when quick search is on but its text is empty. Each filter applies only
            // when its value is set, so with all three null every record passes.
            query = query
                .WhereIf(search.ShrMandatoryNationality.HasValue, p => p.MandatoryNationality == search.ShrMandatoryNationality)
                .WhereIf(search.ShrInsuranceLocal.HasValue, p => p.InsuranceLocal == search.ShrInsuranceLocal)
                .WhereIf(search.ShrSCCalculateWay.HasValue, p => p.SCCalculateWay == search.ShrSCCalculateWay)
                .AsQueryable();
        }
        var paged = query.ToPagingResult(search.PagingRequest);
        return mapper.Map<PagingResult<InsuranceTypeGridDto>>(paged);
    }

    public InsuranceTypeDto GetById(byte id)
    {
        // A missing id throws CustomException instead of returning null; Remove uses the same
        // check before deleting.
        var data = unitOfWork.InsuranceTypeRepository.GetById(id)
            ?? throw new CustomException(HRCommonRes.NotExistdata);
        return mapper.Map<InsuranceTypeDto>(data);
    }

    public IList<InsuranceTypeListDto> GetList()
    {
        // Keeps rows whose Closed is not true, which also admits null when the column is nullable.
        var query = unitOfWork.InsuranceTypeRepository.GetAllQueryable().Where(x => x.Closed != true);
        // Labels carry the serial in both languages; for example, Serial 3 with Name Health gives
        // "3 - Health".
        return query.Select(s => new InsuranceTypeListDto()
        {
            InsuranceCode = s.InsuranceCode,
            Name = s.Serial + " - " + s.Name,
            Arabic_Name = s.Serial + " - " + s.Arabic_Name
        }).ToList();
    }

    public int Remove(byte id)
    {
        unitOfWork.LogData = LogData;
        var data = unitOfWork.InsuranceTypeRepository.GetById(id)
            ?? throw new CustomException(HRCommonRes.NotExistdata);
        unitOfWork.InsuranceTypeRepository.Remove(data);
        return unitOfWork.Commit();
    }

    public int Save(InsuranceTypeDto model, byte? id)
    {
        unitOfWork.LogData = LogData;
        // Validation runs before mapping or any repository call, so a rejected model adds and
        // edits nothing.
        ValidateBeforeSave(model);
        var data = mapper.Map<InsuranceTypeDto, InsuranceType>(model);
        if (id is null)
        {
            // On insert the Serial is compared by exact string match, so "7" and "07" count as
            // different serials.
            var isExist = unitOfWork.InsuranceTypeRepository.GetAll().Any(p => p.Serial == model.Serial);
            if (isExist)
                throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));
            unitOfWork.InsuranceTypeRepository.Add(data);
        }
        else
        {
            // The key comes from the id argument and overrides any InsuranceCode the model
            // carried.
            data.InsuranceCode = id.Value;
            unitOfWork.InsuranceTypeRepository.Edit(id.Value, data);
        }
        var save = unitOfWork.Commit();
        // Copies the entity key back after Commit so the caller's model holds it.
        model.InsuranceCode = data.InsuranceCode;
        return save;
    }

    /// <summary>
    /// PercentOfPool excludes both exemption fields. For example, PercentOfPool 10 with
    /// MaximumExemption 500 throws. A null PercentOfPool skips the check entirely.
    /// </summary>
    private void ValidateBeforeSave(InsuranceTypeDto model)
    {
        if (model.PercentOfPool.HasValue)
        {
            if (model.ExemptionPercentage.HasValue || model.MaximumExemption.HasValue)
            {
                throw new CustomException(ValidatorRes.InsuranceTypeBothPercentOfPoolExemptionNotValid);
            }
        }
    }

    public string GetNextSerial()
    {
        // Serials that do not parse as int are skipped, so serials 1, 5 and A7 give "6". When no
        // serial is numeric, DefaultIfEmpty(0) yields "1".
        return unitOfWork.InsuranceTypeRepository.GetAll()
            .Select(x => x.Serial)
            .Where(s => int.TryParse(s, out _))
            .Select(s => int.Parse(s))
            .DefaultIfEmpty(0)
            .Max()
            + 1 + "";
    }
}
