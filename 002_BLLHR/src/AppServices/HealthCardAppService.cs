/*
 * Manages employee health-card records: it lists them, runs a privilege-filtered paged search,
 * loads one card, and adds, edits or deletes cards. Reads and writes go through the injected unit
 * of work. Its HealthCardRepository stages the changes and its Commit persists them, and Save and
 * Remove copy LogData onto it first. After the commit, and only when payroll sync is switched on,
 * each change is also sent to payroll using the branch and payroll connection strings. The search
 * builds one query and projects each row into a grid DTO, rendering its dates through FormatDate.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Models.HR;
using Models.HR.Resource;
using SharedKernel.Global.Helper;
using DALTATO.Exceptions;
using DAL.HR;
using BLL.HR._IAppServices;
using DALTATO.ExtensionMethods;
using System.Linq.Expressions;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global;
using DAL.HR.Entities;

namespace BLL.HR.AppServices
{
    public class HealthCardAppService : IHealthCardAppService, ILogData
    {
        #region "Properties"

        private readonly IMapper _mapper;

        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// Set by the caller before Save or Remove, which hand it to the unit of work ahead of
        /// their commit.
        /// </summary>
        public LogData LogData { get; set; }

        #endregion

        #region "operations"

        #region "Constructore"

        public HealthCardAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }


        #endregion

        #region "Actions"

        public IList<HealthCardGridDto> GetAll()
        {
            // Maps every stored card with AutoMapper, with no privilege or employee filter, unlike
            // GetAllSearch.
            var healthCards = _unitOfWork.HealthCardRepository.GetAll();
            return _mapper.Map<List<HealthCardGridDto>>(healthCards);
        }

        public PagingResult<HealthCardGridDto> GetAllSearch(HealthCardSearchDto search)
        {
            // Only employees returned for this user's privilege can appear, so an empty list
            // yields an empty page.
            List<int> employeeCodes = HRCommonFunctions.GetActiveEmployeeByUserPrivilege(search.SrchUserId, true);
            var items = _unitOfWork.HealthCardRepository.GetAllQueryable().Where(p => employeeCodes.Contains(p.EmployeeCode));
            // Quick search and the field filter exclude each other: non-empty quick-search text
            // replaces the employee-code filter entirely.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {

                // Matches the text inside either the Arabic name or the other name of the card's
                // employee.
                items = items.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch), p => p.EmployeeCodeNavigation.Arabic_Name.Contains(search.SrchQuickSearch) || p.EmployeeCodeNavigation.Name.Contains(search.SrchQuickSearch)).AsQueryable();
            }
            else
            {
                items = items.WhereIf(search.SrchEmployeeCode.HasValue, p => p.EmployeeCode == search.SrchEmployeeCode);
            }
            // Read once per call so every row in the page uses the same Hijri setting.
            bool isShowHijriDate = Convert.ToBoolean(_unitOfWork.ConfigParametersRepo.GetConfigParameterValueByKey(ConfigParametersKeys.WFShowHijriDate));

            // The employee is shown as "code-name", using the Arabic name when the current
            // language is Arabic. The projected query is then paged by the search's PagingRequest.
            return items.Select(p => new HealthCardGridDto
            {
                EmployeeName = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic
                ? $"{p.EmployeeCode}-{p.EmployeeCodeNavigation.Arabic_Name}"
                : $"{p.EmployeeCodeNavigation.EmployeeCode}-{p.EmployeeCodeNavigation.Name}",

                HealthCardCode = p.HealthCardCode,
                CardNumber = p.CardNumber,

                IssueDateStr = FormatDate(p.IssueDate, p.IssueDateHijri, isShowHijriDate),
                ExpireDateStr = FormatDate(p.ExpireDate, p.ExpireDateHijri, isShowHijriDate),
                EndTrainingDateStr = FormatDate(p.EndTrainingDate, p.EndTrainingDateHijri, isShowHijriDate),
                InvoiceDateStr = FormatDate(p.InvoiceDate, p.InvoiceDateHijri, isShowHijriDate),

                IssuePlace = p.IssuePlace,
                InvoiceNumber = p.InvoiceNumber,
                Closed = p.Closed,
            
            }).ToPagingResult(search.PagingRequest);
        }
        /// <summary>
        /// Renders an optional date as "yyyy-MM-dd". When showHijri is true it appends " - " and a
        /// Hijri string: the stored Hijri text if present, otherwise one converted from the
        /// Gregorian value.
        /// </summary>
        public static string FormatDate(DateTime? gregorian, string? hijri, bool showHijri)
        {
            // A missing Gregorian date yields an empty string even when Hijri text is stored.
            if (!gregorian.HasValue)
                return string.Empty;

            var gDate = gregorian.Value.ToString("yyyy-MM-dd");

            if (!showHijri)
                return gDate;

            var hDate = string.IsNullOrEmpty(hijri) ? SharedKernel.Global.Helper.DateUtilities.ConvertDateToHijri(gregorian.Value) : hijri;

            return $"{gDate} - {hDate}";
        }


        public HealthCardDto GetById(int id)
        {
            var healthCard = _unitOfWork.HealthCardRepository.GetById(id);
            if (healthCard != null)
            {
                var result = _mapper.Map<HealthCardDto>(healthCard);

                return result;
            }
            else
            {
                // An unknown id raises a CustomException with the not-exist message instead of
                // returning null.
                throw new CustomException(HRCommonRes.NotExistdata);
            }
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;

            // Loaded first so its EmployeeCode is still available for the payroll delete after the
            // commit.
            var healthCard = _unitOfWork.HealthCardRepository.GetById(id);
            if (healthCard == null)
                throw new CustomException(HRCommonRes.NotExistdata);

            _unitOfWork.HealthCardRepository.Remove(healthCard);

            var response = _unitOfWork.Commit();

            if (ApplicationContext.ConnectionManager.SyncWithPayroll)
            {
                // The payroll deletion is keyed by employee code, not card code, and runs only
                // after the local delete has been committed.
                SyncWithPayRoll.HR.SyncHealthCardWithPayRoll.SyncDeleteHealthCard(
                   ApplicationContext.ConnectionManager.BranchConnectionString,
                   ApplicationContext.ConnectionManager.PayrollConnectionString,
                   healthCard.EmployeeCode);
            }

            return response;
        }

        /// <summary>
        /// Adds a card when id is null and otherwise overwrites the card with that id. Returns
        /// Commit's result and writes the card's code back onto model.
        /// </summary>
        public int Save(HealthCardSaveDto model, int? id)
        {
            _unitOfWork.LogData = LogData;

            var healthCard = _mapper.Map<HealthCardSaveDto, HealthCard>(model);

            // Enforces one card per employee: any other card with the same EmployeeCode blocks the
            // save. Editing card 7 for employee 100 fails if card 9 also belongs to employee 100,
            // while card 7 itself is ignored. When adding, every card of that employee counts.
            bool exists = _unitOfWork.HealthCardRepository.GetAllQueryable()
                                            .Any(x =>
                                                x.EmployeeCode == model.EmployeeCode &&
                                                (!id.HasValue || x.HealthCardCode != id.Value));

            if (exists)
                throw new CustomException(HRCommonRes.HealthCardAlreadyExistsMsg);

            if (!id.HasValue)
            {
                _unitOfWork.HealthCardRepository.Add(healthCard);
            }
            else
            {
                // The mapped entity takes the id argument, so a code carried inside the model does
                // not decide which record is edited.
                healthCard.HealthCardCode = id.GetValueOrDefault();
                _unitOfWork.HealthCardRepository.Edit(id.GetValueOrDefault(), healthCard);
            }

            var response = _unitOfWork.Commit();

            // Copied after Commit so the caller sees the code of the saved card.
            model.HealthCardCode = healthCard.HealthCardCode;

            if (ApplicationContext.ConnectionManager.SyncWithPayroll)
            {
                // The last argument tells the sync whether the card is new (true) or edited
                // (false).
                SyncWithPayRoll.HR.SyncHealthCardWithPayRoll.SyncWithPayRoll(
                    ApplicationContext.ConnectionManager.BranchConnectionString,
                    ApplicationContext.ConnectionManager.PayrollConnectionString,
                    healthCard,
                    !id.HasValue
                );
            }

            return response;
        }

      
        #endregion
        #endregion

    }
}
