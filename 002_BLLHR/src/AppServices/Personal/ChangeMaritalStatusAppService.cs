/*
 * Lists, loads and saves marital status change records through the shared unit of work, and reads
 * an employee's current status and the next serial. GetAll narrows the change query by a quick
 * search or by field filters, then projects grid rows in the current language with the creator's
 * name and pages them. Save maps the form onto a new entity, adds or edits it, commits with the
 * caller's LogData, and writes the resulting code back onto the form.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using BLL.HR._IAppServices.Personal;
using DAL.HR;
using DAL.HR.Entities.Personal;
using Models.HR.Personal;
using Models.HR.Resource;
using SharedKernel.Global;
using DALTATO.Exceptions;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR.AppServices.Personal
{
    /// <summary>
    /// Application service for marital status changes. A save without a ChangeMaritalStatusCode
    /// adds, otherwise it edits that record.
    /// </summary>
    public class ChangeMaritalStatusAppService : HRCommonAppService, IChangeMaritalStatusAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Set by the caller for each request; Save hands it to the unit of work before committing,
        /// so the audit rows know who made the change.
        /// </summary>
        public LogData LogData { get; set; }

        public ChangeMaritalStatusAppService(IUnitOfWork unitOfWork, IMapper mapper) : base(unitOfWork, mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public PagingResult<ChangeMaritalStatusGridDto> GetAll(ChangeMaritalStatusSearchDto search)
        {
            var items = _unitOfWork.ChangeMaritalStatusRepository.GetAllQueryable();
            // Empty quick-search text falls through to the field filters, so IsQuickSearch alone
            // does not bypass them. Codes and serials are matched as text, so serial 7 also finds
            // 17 and 70.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                items = items.Where(p => p.EmployeeCodeNavigation.Arabic_Name.Contains(search.SrchQuickSearch)
                    || p.EmployeeCodeNavigation.Name.Contains(search.SrchQuickSearch)
                    || p.EmployeeCode.ToString().Contains(search.SrchQuickSearch)
                    || p.Serial.ToString().Contains(search.SrchQuickSearch));
            }
            else
            {
                items = items
                    .WhereIf(search.SrchEmployeeCode.HasValue, p => p.EmployeeCode == search.SrchEmployeeCode)
                    .WhereIf(search.SrchOldStatus.HasValue, p => p.OldStatus == search.SrchOldStatus)
                    .WhereIf(search.SrchNewStatus.HasValue, p => p.NewStatus == search.SrchNewStatus)
                    .WhereIf(search.SrchEffectDate.HasValue, p => p.EffectDate.Date == search.SrchEffectDate!.Value.Date);
            }
            // Read once here and captured by the projection, so every row of the page uses the
            // same language.
            bool isArabic = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic;
            // Kept as a query so the creator name below is looked up inside the projection instead
            // of loading every user.
            var users = _unitOfWork.SecurityUserRepo.GetAllAsQueryable();
            return items.Select(p => new ChangeMaritalStatusGridDto
            {
                ChangeMaritalStatusCode = p.ChangeMaritalStatusCode,
                EmployeeCode = p.EmployeeCode,
                EmployeeName = $"{p.EmployeeCode}-{(isArabic ? p.EmployeeCodeNavigation.Arabic_Name : p.EmployeeCodeNavigation.Name)}",
                OldStatusName = isArabic ? p.OldMaritalStatusNavigation.Arabic_Name : p.OldMaritalStatusNavigation.Name,
                NewStatusName = isArabic ? p.NewMaritalStatusNavigation.Arabic_Name : p.NewMaritalStatusNavigation.Name,
                EffectDate = p.EffectDate,
                Closed = p.Closed,
                Serial = p.Serial,
                CreationDate = p.Audit.CreationDate,
                CreatedBy = p.Audit.CreatedBy,
                CreatedByName = users.Where(u => u.SecurityUserCode == p.Audit.CreatedBy).Select(u => isArabic ? u.Arabic_Name : u.Name).FirstOrDefault()
            }).ToPagingResult(search.PagingRequest);
        }

        public ChangeMaritalStatusDto GetById(int id)
        {
            // An unknown id raises the not-exist message instead of returning null.
            var item = _unitOfWork.ChangeMaritalStatusRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            return _mapper.Map<ChangeMaritalStatusDto>(item);
        }

        public int Save(ChangeMaritalStatusSaveDto dto)
        {
            // Must be set before Commit, which writes the audit rows.
            _unitOfWork.LogData = LogData;
            var item = _mapper.Map<ChangeMaritalStatusSaveDto, ChangeMaritalStatus>(dto);
            // A null or 0 code means a new record.
            if (dto.ChangeMaritalStatusCode.GetValueOrDefault() == 0)
            {
                _unitOfWork.ChangeMaritalStatusRepository.Add(item);
            }
            else
            {
                // The mapped entity is given the code explicitly, so the edit targets the record
                // the form names.
                item.ChangeMaritalStatusCode = dto.ChangeMaritalStatusCode.Value;
                _unitOfWork.ChangeMaritalStatusRepository.Edit(item.ChangeMaritalStatusCode, item);
            }
            var result = _unitOfWork.Commit();
            // Done after Commit so that an added record reports the key it got on saving; the
            // caller reads it from the form.
            dto.ChangeMaritalStatusCode = item.ChangeMaritalStatusCode;
            // Returns whatever Commit returns.
            return result;
        }

        /// <summary>
        /// The next serial comes from the ChangeMaritalStatus table's Serial column.
        /// </summary>
        public int GetNextSerial()
        {
            return (int)GetNextSerial(nameof(ChangeMaritalStatus), nameof(ChangeMaritalStatus.Serial), nameof(ChangeMaritalStatus.Serial));
        }

        /// <summary>
        /// The employee's current marital status code, or null for an unknown employee or none
        /// recorded.
        /// </summary>
        public byte? GetEmployeeMaritalStatus(int employeeCode)
        {
            return _unitOfWork.EmployeeRepo.GetById(employeeCode)?.MaritalCode;
        }
    }
}
