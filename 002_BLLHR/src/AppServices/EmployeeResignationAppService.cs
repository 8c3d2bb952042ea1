/*
 * Records, edits, lists and undoes employee resignations. Resignation data lives on the employee
 * row itself, and the separate reason rows are replaced on every save. Save first checks the rules
 * that block a resignation (unreturned keeping, a closed request period, later leave). It then
 * writes dates, type, hirable flag and status, swaps the reason rows and commits once. Remove
 * undoes a resignation by writing the far-future sentinel date and clearing the other fields.
 * Status is kept in Active for country code "EG" and in HRStatusCode for every other country. Each
 * write copies LogData into the unit of work first and calls the payroll sync only after the
 * commit.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using SharedKernel.Global;
using SharedKernel.Global.Constants;
using Models.HR;
using Models.HR.Personal;
using Models.HR.Resource;
using SharedKernel.Global.Helper;
using DALTATO.Exceptions;
using DALTATO.ExtensionMethods.Paging;
using SyncWithPayRoll.HR;

namespace BLL.HR.AppServices
{
    public class EmployeeResignationAppService : IEmployeeResignationAppService, ILogData
    {
        /// <summary>
        /// Remove writes this value to mark an employee as not resigned. GetAllSearch keeps only
        /// resignation dates strictly before it, so a sentinel value must never be saved as a real
        /// resignation.
        /// </summary>
        static readonly DateTime _defaultFutureDate = new DateTime(2112, 12, 12);
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }

        public EmployeeResignationAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        /// <summary>
        /// Returns an empty DTO, not an exception, when the employee does not exist, so callers
        /// have to handle EmployeeCode left at its default.
        /// </summary>
        public EmployeeResignationReasonDto GetById(int employeeCode)
        {
            var employeeResignationReasonCodes = _unitOfWork.EmployeeResignationReasonRepository.GetAllQueryable().Where(x => x.EmployeeCode == employeeCode).Select(x => x.ResignationCode).ToList();
            var employeeData = _unitOfWork.EmployeeRepo.GetAllQueryable().FirstOrDefault(x => x.EmployeeCode == employeeCode);
            if (employeeData == null)
            {
                return new EmployeeResignationReasonDto();
            }

            return new EmployeeResignationReasonDto
            {
                EmployeeCode = employeeCode,
                EmployeeName = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? $"{employeeData.EmployeeCode}-{employeeData.Arabic_Name}" : $"{employeeData.EmployeeCode}-{employeeData.Name}",
                ResignationCode = employeeResignationReasonCodes ?? new List<byte>(),
                Active = employeeData.Active,
                BankCode = employeeData.BankCode,
                Hirable = employeeData.Hirable == true ? (byte)1 : (employeeData.Hirable == false ? (byte)0 : (byte?)null),
                WorkQuitTypeCode = employeeData.WorkQuitTypeCode,
                ResignationComment = employeeData.ResignationComment,
                ResignationDate = employeeData.ResignationDate,
                ResignationDateHijri = employeeData.ResignationDateHijri,
                ResignationPostingDate = employeeData.ResignationPostingDate,
                ResignationPostingDateHijri = employeeData.ResignationPostingDateHijri,
                SalaryPayment = employeeData.BankCode == null || employeeData.BankCode == 0,
            };
        }

        public PagingResult<EmployeeResignationGridDto> GetAllSearch(EmployeeResignationSearcDto search)
        {
            // Sorting falls back to resignation date only when paging was requested.
            if (search.PagingRequest != null)
                search.SetSortByCustomColumn(nameof(EmployeeResignationGridDto.ResignationDate));

            // Resigned employees are the inactive ones the user may see whose resignation is not
            // undone (an undo writes the default future date).
            List<int> employeeCodes = HRCommonFunctions.GetActiveEmployeeByUserPrivilege(search.SrchUserId ?? 0, false);
            var items = _unitOfWork.EmployeeRepo.GetAllQueryable()
                .Where(p => employeeCodes.Contains(p.EmployeeCode) && p.ResignationDate < _defaultFutureDate);
            // As in the other grid searches, quick search also matches the employee code as text
            // and the comment, and it replaces all the field filters below.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                items = items.Where(p => p.Arabic_Name.Contains(search.SrchQuickSearch)
                    || p.Name.Contains(search.SrchQuickSearch)
                    || p.EmployeeCode.ToString().Contains(search.SrchQuickSearch)
                    || p.ResignationComment.Contains(search.SrchQuickSearch));
            }
            else
            {
                // Each filter applies only when its value is given. SrchResignationPostingDate
                // acts as the lower bound of the posting-date range. A payment method code
                // matching neither Cash nor Bank adds no filter. A hirable code of 1 matches true,
                // and any other given value matches false.
                items = items
                    .WhereIf(search.SrchEmployeeCode.HasValue, p => p.EmployeeCode == search.SrchEmployeeCode)
                    .WhereIf(search.SrcWorkQuitTypeCode.HasValue, p => p.WorkQuitTypeCode == search.SrcWorkQuitTypeCode)
                    .WhereIf(search.SrchFromHiringDate.HasValue, p => p.HiringDate >= search.SrchFromHiringDate)
                    .WhereIf(search.SrchToHiringDate.HasValue, p => p.HiringDate <= search.SrchToHiringDate)
                    .WhereIf(search.SrchFromResignationDate.HasValue, p => p.ResignationDate >= search.SrchFromResignationDate)
                    .WhereIf(search.SrchToResignationDate.HasValue, p => p.ResignationDate <= search.SrchToResignationDate)
                    .WhereIf(search.SrchResignationPostingDate.HasValue, p => p.ResignationPostingDate >= search.SrchResignationPostingDate)
                    .WhereIf(search.SrchToResignationPostingDate.HasValue, p => p.ResignationPostingDate <= search.SrchToResignationPostingDate)
                    .WhereIf(search.SrchSalaryPaymentMethodCode == (int)SalaryPaymentMethod.Cash, p => p.BankCode == null || p.BankCode == 0)
                    .WhereIf(search.SrchSalaryPaymentMethodCode == (int)SalaryPaymentMethod.Bank, p => p.BankCode > 0)
                    .WhereIf(search.SrchHirableCode.HasValue, p => p.Hirable == (search.SrchHirableCode == 1))
                    .WhereIf(search.SrchActiveStatusCode.HasValue, p => p.Active == search.SrchActiveStatusCode);
            }
            bool isArabic = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic;
            // The status label covers only the two resigned states, and any other Active value
            // gives an empty label. A null quit type gives an empty name instead of "serial-name".
            return items.Select(p => new EmployeeResignationGridDto
            {
                EmployeeCode = p.EmployeeCode,
                EmployeeName = $"{p.EmployeeCode}-{(isArabic ? p.Arabic_Name : p.Name)}",
                HiringDate = p.HiringDate,
                HiringDateHijri = p.HiringDateHijri,
                HRStatusCode = p.HRStatusCode,
                Active = p.Active,
                ActiveStatus = p.Active == (byte)EmployeeStatus.Resigned ? LookupCommonRes.ResignedLabel
                    : p.Active == (byte)EmployeeStatus.Resigned_3Months ? LookupCommonRes.ResignedWithin3MonthsLabel : string.Empty,
                WorkQuitTypeName = p.WorkQuitTypeCodeNavigation == null ? string.Empty
                    : $"{p.WorkQuitTypeCodeNavigation.Serial}-{(isArabic ? p.WorkQuitTypeCodeNavigation.Arabic_Name : p.WorkQuitTypeCodeNavigation.Name)}",
                HirableName = p.Hirable == true ? LookupCommonRes.YesLabel : p.Hirable == false ? LookupCommonRes.NoLabel : string.Empty,
                ResignationPostingDate = p.ResignationPostingDate,
                ResignationPostingDateHijri = p.ResignationPostingDateHijri,
                ResignationDate = p.ResignationDate,
                ResignationDateHijri = p.ResignationDateHijri,
                ResignationComment = p.ResignationComment,
                SalaryPaymentMethod = p.BankCode == null || p.BankCode == 0 ? HRCommonRes.CashLabel : HRCommonRes.BankLabel
            }).ToPagingResult(search.PagingRequest);
        }

        /// <summary>
        /// Undoes a resignation and throws if the employee does not exist. The employee update and
        /// the reason removal are staged first and committed together, so they succeed or fail as
        /// one. Nothing is returned, and the commit result is discarded.
        /// </summary>
        public void Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            var employeeData = _unitOfWork.EmployeeRepo.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            employeeData.ResignationDate = _defaultFutureDate;
            // The stored Hijri date is converted from the sentinel so both date columns stay
            // consistent.
            employeeData.ResignationDateHijri = SharedKernel.Global.Helper.DateUtilities.ConvertDateToHijri(_defaultFutureDate, (int)DateAdjustmentDirection.NoAdjust);
            employeeData.ResignationPostingDate = null;
            employeeData.ResignationPostingDateHijri = null;
            employeeData.WorkQuitTypeCode = null;
            employeeData.Hirable = null;
            employeeData.ResignationComment = null;
            // 0 clears the primary reason code kept on the employee row, which mirrors Save
            // storing the first reason there.
            employeeData.ResignationCode = 0;
            // For "EG", Active is set to 1. For other countries, HRStatusCode takes the first
            // status code listed for the active value, or the default when the lookup returns
            // nothing.
            switch(ApplicationContext.AppConfiguration.CountryCode)
            {
                case "EG":
                    employeeData.Active = 1;
                    break;
                default:
                    employeeData.HRStatusCode = HRCommonFunctions.GetHRStatus((int)HRStatusTableValue.Active).Select(x => x.HRStatusCode).FirstOrDefault();
                    break;
            }

            _unitOfWork.EmployeeRepo.UpdateEmployee(employeeData);
            var resignationReason = _unitOfWork.EmployeeResignationReasonRepository.GetAllQueryable().Where(x => x.EmployeeCode == id).ToList();
            if(resignationReason.Count > 0)
            {
                _unitOfWork.EmployeeResignationReasonRepository.RemoveRange(resignationReason);
            }

            _unitOfWork.Commit();


            if (ApplicationContext.ConnectionManager.SyncWithPayroll)
            {
                // Null reasons tell the payroll sync that the resignation was removed, not saved.
                SyncEmployeeResignation.SyncWithPayRoll(employeeData, null);
            }
        }

        /// <summary>
        /// dateNow becomes the posting date on a new resignation. The three guard checks all run
        /// before the employee is loaded or changed, so a rejected save stages nothing.
        /// </summary>
        public int Save(EmployeeResignationSaveDto model, DateTime dateNow)
        {
            _unitOfWork.LogData = LogData;

            var resignationWithKeepingParameter = Convert.ToBoolean(_unitOfWork.ConfigParametersRepo.GetConfigParameterValueByKey(ConfigParametersKeys.HR_ResignationAllowedWithKeeping));

            // Unless the parameter allows it, any keeping row for the employee with Retrieve false
            // blocks the resignation.
            if(!resignationWithKeepingParameter)
            {
                if (_unitOfWork.KeepingRepository.GetAllQueryable().Any(x => x.EmployeeCode == model.EmployeeCode && x.Retrieve == false))
                {
                    throw new CustomException(HRCommonRes.UnreturnedkeepingMSg);
                }
            }

            var resignationWithKeepingRange = _unitOfWork.HRCommonRepo.GetCheckRequestClosing(model.ResignationDate);

            // A true result from the closing check means the period holding the resignation date
            // is closed, and the save is refused with that date in the message.
            if (resignationWithKeepingRange)
            {
                throw new CustomException(string.Format(HRCommonRes.SorrySavingOrEditingIsNotAllowedTheRequestPeriodIsClosedMsg, model.ResignationDate.Date.ToString("{yyyy-MM-dd}")));
            }

            // Any leave transaction starting on or after the resignation date blocks the save.
            var existingLeaveRequest = _unitOfWork.LeaveTransactionRepository.GetAllQueryable().Any(x => x.EmployeeCode == model.EmployeeCode && x.FromDate >= model.ResignationDate);

            if (existingLeaveRequest)
            {
                throw new CustomException(HRCommonRes.ResignationRequestNotAllowedExistingLeaveMsg);
            }

            var employeeData = _unitOfWork.EmployeeRepo.GetById(model.EmployeeCode) ?? throw new CustomException(HRCommonRes.NotExistdata);
            employeeData.ResignationDate = model.ResignationDate;
            // The model's Hijri value is used only as a switch: when it is present, the Hijri date
            // is recomputed from the Gregorian date, and when it is null, the stored Hijri date is
            // cleared.
            employeeData.ResignationDateHijri = model.ResignationDateHijri is null ? null : SharedKernel.Global.Helper.DateUtilities.ConvertDateToHijri(model.ResignationDate, (int)DateAdjustmentDirection.NoAdjust);
            // The posting date is stamped only on a new resignation. An edit keeps the existing
            // posting date and just rebuilds its Hijri form, or leaves it null when there is no
            // posting date.
            if (!model.IsEdit)
            {
                employeeData.ResignationPostingDate = dateNow;
                employeeData.ResignationPostingDateHijri = SharedKernel.Global.Helper.DateUtilities.ConvertDateToHijri(dateNow, (int)DateAdjustmentDirection.NoAdjust);

            }
            else
            {
                employeeData.ResignationPostingDateHijri = employeeData.ResignationPostingDate.HasValue ? SharedKernel.Global.Helper.DateUtilities.ConvertDateToHijri(employeeData.ResignationPostingDate.Value, (int)DateAdjustmentDirection.NoAdjust) : null;
            }
            employeeData.WorkQuitTypeCode = model.WorkQuitTypeCode;
            employeeData.Hirable = model.BoolHirable;
            employeeData.ResignationComment = model.ResignationComment;
            // Only the first selected reason is stored on the employee row, and an empty list
            // gives 0. The full list is written as separate rows below.
            employeeData.ResignationCode = model.ResignationCode.FirstOrDefault();

            var resignedWithinTheMonth = Convert.ToBoolean(_unitOfWork.ConfigParametersRepo.GetConfigParameterValueByKey(ConfigParametersKeys.HR_ResignedWithinTheMonth));

            // For "EG" the Active status is set only on a new resignation, so an edit leaves it
            // unchanged. It becomes Resigned_3Months when the HR_ResignedWithinTheMonth parameter
            // is on, and Resigned when it is off. Other countries take the first HR status code
            // for the resigned value on every save.
            switch (ApplicationContext.AppConfiguration.CountryCode)
            {
                case "EG":
                    if (!model.IsEdit)
                        employeeData.Active = (byte)(resignedWithinTheMonth ? EmployeeStatus.Resigned_3Months : EmployeeStatus.Resigned);
                    break;
                default:
                    employeeData.HRStatusCode = HRCommonFunctions.GetHRStatus((int)HRStatusTableValue.Resigned).Select(x => x.HRStatusCode).FirstOrDefault();
                    break;
            }
            // Choosing salary payment clears the bank code to 0, which the grid then shows as
            // cash.
            if (model.SalaryPayment)
                employeeData.BankCode = 0;


            _unitOfWork.EmployeeRepo.UpdateEmployee(employeeData);

            // Existing reasons are always deleted and recreated, so a save with no codes leaves
            // the employee with no reason rows.
            var resignationReason = _unitOfWork.EmployeeResignationReasonRepository.GetAllQueryable().Where(x => x.EmployeeCode == model.EmployeeCode).ToList();
            if(resignationReason.Count > 0)
            {
                _unitOfWork.EmployeeResignationReasonRepository.RemoveRange(resignationReason);
            }

            var reasonToAdd = new List<EmployeeResignationReason>();
            if (model.ResignationCode?.Count > 0)
            {
                foreach(var reason in model.ResignationCode)
                {
                    // Each reason row takes its audit values from the model, with a missing
                    // creator or date becoming the default value.
                    reasonToAdd.Add(new EmployeeResignationReason
                    {
                        EmployeeCode = model.EmployeeCode,
                        ResignationCode = reason,
                        Audit = new SharedKernel.Global.Entities.CreateModify
                        {
                            CreatedBy = model.Audit.CreatedBy.GetValueOrDefault(),
                            CreationDate = model.Audit.CreationDate.GetValueOrDefault()
                        }
                    });
                }

                _unitOfWork.EmployeeResignationReasonRepository.AddRange(reasonToAdd);
            }
            // A single commit covers the employee update, the deleted reasons and the new reasons.
            var result = _unitOfWork.Commit();


            if (ApplicationContext.ConnectionManager.SyncWithPayroll)
            {
                // Receives the newly added reason rows, which is an empty list when no codes were
                // chosen.
                SyncEmployeeResignation.SyncWithPayRoll(employeeData, reasonToAdd);
            }
            return result;
        }
    }
}
