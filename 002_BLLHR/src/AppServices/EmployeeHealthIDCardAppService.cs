/*
 * Lists, searches, reads, creates, edits and deletes employee health ID cards through the unit of
 * work, with AutoMapper converting between entities and DTOs. Each card is keyed by its employee's
 * code, so the id taken by GetById, Remove and Save is an employee code, and Save rejects a second
 * card for the same employee. The write methods copy LogData into the unit of work, commit, and
 * then push the change to payroll when payroll sync is switched on. Grid rows show dates through
 * FormatDate, which adds the Hijri form when the WFShowHijriDate parameter is on.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using SharedKernel.Global;
using Models.HR;
using Models.HR.Resource;
using SharedKernel.Global.Helper;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;
using SyncWithPayRoll.HR;

namespace BLL.HR.AppServices
{
    public class EmployeeHealthIDCardAppService : IEmployeeHealthIDCardAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Remove and Save copy this into the unit of work before they write, so the caller has to
        /// set it before calling either of them.
        /// </summary>
        public LogData LogData { get; set; }

        public EmployeeHealthIDCardAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public IList<EmployeeHealthIDCardGridDto> GetAll()
        {
            IEnumerable<EmployeeHealthIDCard> models = _unitOfWork.EmployeeHealthIDCardRepository.GetAll();
            return _mapper.Map<List<EmployeeHealthIDCardGridDto>>(models);
        }

        /// <summary>
        /// Uses quick search only when the flag is set and the text is non-empty, and then matches
        /// the employee or card type name in either language. Otherwise it uses the exact employee
        /// and type filters, each applied only when it has a value. Results are paged by the
        /// request's PagingRequest.
        /// </summary>
        public PagingResult<EmployeeHealthIDCardGridDto> GetAllSearch(EmployeeHealthIDCardSearchDto search)
        {
            var empHealthIDCards = _unitOfWork.EmployeeHealthIDCardRepository.GetAllQueryable();

            if (search.IsQuickSearch && !String.IsNullOrEmpty(search.SrchQuickSearch))
            {
                empHealthIDCards = empHealthIDCards.WhereIf(search.IsQuickSearch && !String.IsNullOrEmpty(search.SrchQuickSearch),
                    p => p.EmployeeCodeNavigation.Arabic_Name.Contains(search.SrchQuickSearch)
                    || p.EmployeeCodeNavigation.Name.Contains(search.SrchQuickSearch)
                    || p.HealthIDTypeCodeNavigation.Arabic_Name.Contains(search.SrchQuickSearch)
                    || p.HealthIDTypeCodeNavigation.Name.Contains(search.SrchQuickSearch)
                );
            }
            else
            {
                empHealthIDCards = empHealthIDCards
                    .WhereIf(search.SrchEmployeeCode.HasValue, p => p.EmployeeCode == search.SrchEmployeeCode)
                    .WhereIf(search.SrchHealthIDTypeCode.HasValue, p => p.HealthIDTypeCode == search.SrchHealthIDTypeCode);
            }

            // Read once for the whole search, then passed into every row's date formatting.
            bool isShowHijriDate = Convert.ToBoolean(_unitOfWork.ConfigParametersRepo.GetConfigParameterValueByKey(ConfigParametersKeys.WFShowHijriDate));

            // The employee name is shown as "code-name", with the Arabic name only when the
            // current language is Arabic.
            return empHealthIDCards.Select(p => new EmployeeHealthIDCardGridDto
            {
                EmployeeName = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? $"{p.EmployeeCode}-{p.EmployeeCodeNavigation.Arabic_Name}" : $"{p.EmployeeCodeNavigation.EmployeeCode}-{p.EmployeeCodeNavigation.Name}",
                EmployeeCode = p.EmployeeCode,
                CardNumber = p.CardNumber,
                IssueDateStr = FormatDate(p.IssueDate, p.IssueDateHijri, isShowHijriDate),
                ExpireDateStr = FormatDate(p.ExpireDate, p.ExpireDateHijri, isShowHijriDate),
                IssuePlace = p.IssuePlace
            }).ToPagingResult(search.PagingRequest);
        }

        /// <summary>
        /// A missing Gregorian date gives an empty string even when a Hijri text is stored. With
        /// showHijri off the result is just "yyyy-MM-dd". With it on, the result is "yyyy-MM-dd - "
        /// followed by the stored Hijri text, or by a Hijri text converted from the Gregorian date
        /// when none is stored.
        /// </summary>
        public static string FormatDate(DateTime? gregorian, string? hijri, bool showHijri)
        {
            if (!gregorian.HasValue)
                return string.Empty;

            string gregorianText = gregorian.Value.ToString("yyyy-MM-dd");

            if (!showHijri)
                return gregorianText;


            // compute it if not saved
            string hijriText = string.IsNullOrEmpty(hijri) ? DateUtilities.ConvertDateToHijri(gregorian.Value, 0) : hijri;

            return $"{gregorianText} - {hijriText}";
        }

        /// <summary>
        /// OldValue carries the loaded employee code back to the client, and Save compares it on
        /// edit to refuse a change of employee.
        /// </summary>
        public EmployeeHealthIDCardDto GetById(int id)
        {
            var model = _unitOfWork.EmployeeHealthIDCardRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            var mapModel = _mapper.Map<EmployeeHealthIDCardDto>(model);
            mapModel.OldValue = model.EmployeeCode;
            return mapModel;
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            // Throws when no card exists for the id. The sync below reads the employee code from
            // this loaded entity after it has been removed and committed.
            var toRemove = _unitOfWork.EmployeeHealthIDCardRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);

            _unitOfWork.EmployeeHealthIDCardRepository.Remove(toRemove);
            var result = _unitOfWork.Commit();

            if (ApplicationContext.ConnectionManager.SyncWithPayroll)
            {
                SyncEmployeeHealthIDCardWithPayRoll.SyncDeleteEmployeeHealthIDCard(toRemove.EmployeeCode);
            }

            return result;
        }

        /// <summary>
        /// A null id means a new card. Otherwise id is the employee code of the card being edited.
        /// The duplicate check runs before the add or edit, so a failure leaves nothing staged.
        /// </summary>
        public int Save(EmployeeHealthIDCardSaveDto model, int? id)
        {
            _unitOfWork.LogData = LogData;
            var toUpdate = _mapper.Map<EmployeeHealthIDCardSaveDto, EmployeeHealthIDCard>(model);

            // On add, any card for the employee counts as a duplicate. On edit, cards whose
            // employee code equals id are ignored, so the record being edited does not clash with
            // itself.
            var isExist = _unitOfWork.EmployeeHealthIDCardRepository.GetAllQueryable().Any(x => x.EmployeeCode == model.EmployeeCode && (!id.HasValue || x.EmployeeCode != id.Value));

            if (isExist)
            {
                throw new CustomException(HRCommonRes.EmployeeHealthIDCardAlreadyExistsMsg);
            }

            if (!id.HasValue)
            {
                _unitOfWork.EmployeeHealthIDCardRepository.Add(toUpdate);
            }
            else
            {
                // The mapped employee code must equal the OldValue sent back from GetById. A null
                // OldValue becomes 0, so an edit with OldValue left empty is rejected unless the
                // mapped employee code is also 0.
                if (toUpdate.EmployeeCode != model.OldValue.GetValueOrDefault())
                {
                    throw new CustomException(HRCommonRes.EmployeeHealthIDCardCanNotChangeEmployeeMsg);
                }
                // Forces the key to the id being edited no matter what the DTO held.
                toUpdate.EmployeeCode = id.Value;
                _unitOfWork.EmployeeHealthIDCardRepository.Edit(id.Value, toUpdate);
            }

            var result = _unitOfWork.Commit();
            // Writes the final employee code back into the caller's DTO.
            model.EmployeeCode = toUpdate.EmployeeCode;

            if (ApplicationContext.ConnectionManager.SyncWithPayroll)
            {
                // Runs only after a successful commit. The second argument is true for a new card
                // and false for an edit.
                SyncEmployeeHealthIDCardWithPayRoll.SyncWithPayRoll(toUpdate, !id.HasValue);
            }

            return result;
        }
    }
}
