/*
 * Maintains employee criminal-investigation records whose key is the employee code, and Save
 * rejects a second record for the same employee. Searches filter by a name substring or by
 * employee code, read the show-Hijri configuration flag once, and format issue and expiry dates
 * through FormatDate before paging. GetById returns the employee code as OldValue, and Save
 * compares it with the submitted code so an edit cannot move a record to another employee.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using DAL.HR.IRepositories;
using Models.HR;
using Models.HR.Resource;
using SharedKernel.Global;
using SharedKernel.Global.Helper;
using DALTATO.Exceptions;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using System.Linq.Expressions;

namespace BLL.HR.AppServices
{
    public class EmployeeCriminalInvestigationAppService : IEmployeeCriminalInvestigationAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }
        public EmployeeCriminalInvestigationAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public IList<EmployeeCriminalInvestigationGridDto> GetAll()
        {
            IEnumerable<EmployeeCriminalInvestigation> data = _unitOfWork.EmployeeCriminalInvestigationRepository.GetAll();
            return _mapper.Map<List<EmployeeCriminalInvestigationGridDto>>(data);
        }

        /// <summary>
        /// No user-privilege filter is applied here. Quick search matches only the employee's
        /// Arabic name and name, and the field filter only the employee code.
        /// </summary>
        public PagingResult<EmployeeCriminalInvestigationGridDto> GetAllSearch(EmployeeCriminalInvestigationSearchDto search)
        {
            IQueryable<EmployeeCriminalInvestigation> query = _unitOfWork.EmployeeCriminalInvestigationRepository.GetAllQueryable();

            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch), p =>
                 (p.EmployeeCodeNavigation.Arabic_Name.Contains(search.SrchQuickSearch)
                 || p.EmployeeCodeNavigation.Name.Contains(search.SrchQuickSearch)
                 ))
                    .AsQueryable();
            }
            else
            {
                query = query
                    .WhereIf(search.SrchEmployeeCode.HasValue, p => p.EmployeeCode == search.SrchEmployeeCode);
            }

            // Read once before the projection so every row uses the same setting. A null value
            // converts to false, which shows Gregorian dates only.
            bool isShowHijriDate = Convert.ToBoolean(_unitOfWork.ConfigParametersRepo.GetConfigParameterValueByKey(ConfigParametersKeys.WFShowHijriDate));

            return query.Select(p => new EmployeeCriminalInvestigationGridDto
            {
                EmployeeName = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? string.Format("{0}-{1}", p.EmployeeCode, p.EmployeeCodeNavigation.Arabic_Name) : string.Format("{0}-{1}", p.EmployeeCodeNavigation.EmployeeCode, p.EmployeeCodeNavigation.Name),
                EmployeeCode = p.EmployeeCode,
                CardNumber = p.CardNumber,
                IssueDateStr = FormatDate(p.IssueDate, p.IssueDateHijri, isShowHijriDate),
                ExpireDateStr = FormatDate(p.ExpireDate, p.ExpireDateHijri, isShowHijriDate),
                IssuePlace = p.IssuePlace,
            }).ToPagingResult(search.PagingRequest);
        }

        // Helper method to format a Gregorian date, optionally followed by its Hijri date
        public static string FormatDate(DateTime? gregorian, string? hijri, bool showHijri)
        {
            // A null Gregorian date gives an empty string even when Hijri text exists. Otherwise
            // the result is yyyy-MM-dd alone, or with showHijri "yyyy-MM-dd - hijri", using the
            // stored Hijri text or converting the Gregorian date when that text is empty.
            if (!gregorian.HasValue)
                return string.Empty;

            var g = gregorian.Value.ToString("yyyy-MM-dd");

            if (!showHijri)
                return g;

            var h = string.IsNullOrEmpty(hijri)
                    ? DateUtilities.ConvertDateToHijri(gregorian.Value, 0)
                    : hijri;

            return g + " - " + h;
        }

        public EmployeeCriminalInvestigationDto GetById(int id)
        {
            EmployeeCriminalInvestigation data = _unitOfWork.EmployeeCriminalInvestigationRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            EmployeeCriminalInvestigationDto dto = _mapper.Map<EmployeeCriminalInvestigationDto>(data);
            // OldValue carries the record's employee code to the client so Save can reject a
            // changed employee later.
            dto.OldValue = data.EmployeeCode;
            return dto;
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            EmployeeCriminalInvestigation itemDb = _unitOfWork.EmployeeCriminalInvestigationRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.EmployeeCriminalInvestigationRepository.Remove(itemDb);
            return _unitOfWork.Commit();
        }

        public int Save(EmployeeCriminalInvestigationSaveDto model, int? id)
        {
            _unitOfWork.LogData = LogData;

            EmployeeCriminalInvestigation item = _mapper.Map<EmployeeCriminalInvestigation>(model);

            // On insert, any existing record for the employee fails. On edit, records whose
            // employee code equals id are excluded. For id 7 and submitted code 7 the check
            // passes, while submitting code 9 fails here if employee 9 already has a record.
            if (_unitOfWork.EmployeeCriminalInvestigationRepository.GetAllQueryable()
               .Any(x => x.EmployeeCode == model.EmployeeCode && (!id.HasValue || x.EmployeeCode != id.Value)))
            {
                throw new CustomException(HRCommonRes.EmployeeCriminalInvestigationAlreadyExistsMsg);
            }

            if (!id.HasValue)
            {
                _unitOfWork.EmployeeCriminalInvestigationRepository.Add(item);
            }
            else
            {
                // Reached only when no clash was found. With id 7 and OldValue 7, submitting code
                // 9 throws here. A missing OldValue counts as 0, so any nonzero code fails.
                if (item.EmployeeCode != model.OldValue.GetValueOrDefault())
                {
                    throw new CustomException(HRCommonRes.EmployeeCriminalInvestigationCanNotChangeEmployeeMsg);
                }
                // Records are keyed by employee code, so the edited entity's EmployeeCode is set
                // to id and Edit targets that same value.
                item.EmployeeCode = id.Value;
                _unitOfWork.EmployeeCriminalInvestigationRepository.Edit(id.Value, item);
            }

            int result = _unitOfWork.Commit();
            // The saved employee code is written back into model for the caller.
            model.EmployeeCode = item.EmployeeCode;

            return result;
        }
    }
}
