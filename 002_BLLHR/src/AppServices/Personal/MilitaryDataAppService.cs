/*
 * Lists, loads, saves and deletes employee military records through the shared unit of work, and
 * mirrors saves and deletes to payroll when payroll sync is switched on. GetAll filters by a quick
 * search or by field filters, then projects grid rows in the current language with military type,
 * city and creator names, and pages them. Save and Delete commit first, with the caller's LogData,
 * and only then call the payroll sync, so payroll sees a change only once it is stored here.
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
using SyncWithPayRoll.HR.Personal;

namespace BLL.HR.AppServices.Personal
{
    /// <summary>
    /// Application service for employee military data. A save without a MilitaryDataCode adds,
    /// otherwise it edits that record; with payroll sync on, the change is mirrored to payroll
    /// after the commit.
    /// </summary>
    public class MilitaryDataAppService : IMilitaryDataAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Set by the caller for each request and passed to the unit of work before each commit.
        /// </summary>
        public LogData LogData { get; set; }

        public MilitaryDataAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public PagingResult<MilitaryDataGridDto> GetAll(MilitaryDataSearchDto search)
        {
            var items = _unitOfWork.MilitaryDataRepository.GetAllQueryable();
            // Empty quick-search text falls through to the field filters. Certificate number and
            // district match any part of their text, and codes match as text.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                items = items.Where(p => p.EmployeeCodeNavigation.Arabic_Name.Contains(search.SrchQuickSearch)
                    || p.EmployeeCodeNavigation.Name.Contains(search.SrchQuickSearch)
                    || p.EmployeeCode.ToString().Contains(search.SrchQuickSearch)
                    || p.CertificationNumber.Contains(search.SrchQuickSearch)
                    || p.District.Contains(search.SrchQuickSearch));
            }
            else
            {
                items = items
                    .WhereIf(search.SrchEmployeeCode.HasValue, p => p.EmployeeCode == search.SrchEmployeeCode)
                    .WhereIf(search.SrchMilitaryCode.HasValue, p => p.MilitaryCode == search.SrchMilitaryCode)
                    .WhereIf(search.SrchCityCode.HasValue, p => p.CityCode == search.SrchCityCode)
                    .WhereIf(search.SrchMilitaryDate.HasValue, p => p.MilitaryDate.Date == search.SrchMilitaryDate!.Value.Date)
                    .WhereIf(search.SrchMilitaryExpireDate.HasValue, p => p.MilitaryExpireDate.Date == search.SrchMilitaryExpireDate!.Value.Date);
            }
            bool isArabic = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic;
            var users = _unitOfWork.SecurityUserRepo.GetAllAsQueryable();
            return items.Select(p => new MilitaryDataGridDto
            {
                MilitaryDataCode = p.MilitaryDataCode,
                EmployeeCode = p.EmployeeCode,
                EmployeeName = $"{p.EmployeeCode}-{(isArabic ? p.EmployeeCodeNavigation.Arabic_Name : p.EmployeeCodeNavigation.Name)}",
                MilitaryName = isArabic ? p.MilitaryCodeNavigation.Arabic_Name : p.MilitaryCodeNavigation.Name,
                CityName = isArabic ? p.CityCodeNavigation.Arabic_Name : p.CityCodeNavigation.Name,
                MilitaryDate = p.MilitaryDate,
                MilitaryExpireDate = p.MilitaryExpireDate,
                District = p.District,
                CertificationNumber = p.CertificationNumber,
                MilitaryInformation = p.MilitaryInformation,
                MilitaryNotes = p.MilitaryNotes,
                StandbyExpireDate = p.StandbyExpireDate,
                CreationDate = p.Audit.CreationDate,
                CreatedBy = p.Audit.CreatedBy,
                CreatedByName = users.Where(u => u.SecurityUserCode == p.Audit.CreatedBy).Select(u => isArabic ? u.Arabic_Name : u.Name).FirstOrDefault() ?? string.Empty
            }).ToPagingResult(search.PagingRequest);
        }

        public MilitaryDataDto GetById(int id)
        {
            var item = _unitOfWork.MilitaryDataRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            return _mapper.Map<MilitaryDataDto>(item);
        }

        public int Save(MilitaryDataSaveDto dto)
        {
            _unitOfWork.LogData = LogData;
            var item = _mapper.Map<MilitaryDataSaveDto, MilitaryData>(dto);
            // Captured before the commit, because the form's code is overwritten below and would
            // no longer show that this was an add.
            bool isAdd = dto.MilitaryDataCode.GetValueOrDefault() == 0;
            if (isAdd)
            {
                _unitOfWork.MilitaryDataRepository.Add(item);
            }
            else
            {
                item.MilitaryDataCode = dto.MilitaryDataCode.Value;
                _unitOfWork.MilitaryDataRepository.Edit(item.MilitaryDataCode, item);
            }
            var result = _unitOfWork.Commit();
            // An added record's new code is copied back for the caller; the same entity, now
            // holding its code, goes to the payroll sync.
            dto.MilitaryDataCode = item.MilitaryDataCode;

            // Runs after the commit, so if the sync throws, the stored change remains and the
            // exception reaches the caller.
            if (ApplicationContext.ConnectionManager.SyncWithPayroll)
            {
                // isAdd tells the sync whether this was a new record or an edit.
                SyncMilitaryDataWithPayRoll.SyncWithPayRoll(item, isAdd);
            }
            return result;
        }

        public int Delete(int id)
        {
            _unitOfWork.LogData = LogData;
            // A missing id raises the not-exist message before anything is removed or synced.
            var item = _unitOfWork.MilitaryDataRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.MilitaryDataRepository.Remove(item);
            var result = _unitOfWork.Commit();

            if (ApplicationContext.ConnectionManager.SyncWithPayroll)
            {
                // The removed entity still holds its employee code in memory, and that code is all
                // the payroll delete is given.
                SyncMilitaryDataWithPayRoll.SyncDeleteMilitaryData(item.EmployeeCode);
            }
            return result;
        }
    }
}
