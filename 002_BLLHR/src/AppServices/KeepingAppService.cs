/*
 * Manages Keeping records, each tied to an employee, a keeping type, a date, a value and a serial.
 * It covers listing, a privilege-filtered paged search, a per-employee list, loading, adding,
 * editing and deleting. Repository access goes through the unit of work, while the serial check
 * runs raw SQL through Dapper on a connection chosen by a config flag. Save rejects a record with
 * the same employee, date and type, and for new records an already used serial, before staging and
 * committing. Save and Remove then send the change to payroll when sync is on, and next-serial
 * generation is delegated to the HRCommonAppService base.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using AutoMapper;

using Models.HR;
using Models.HR.Resource;
using DALTATO.Exceptions;
using DAL.HR;
using BLL.HR._IAppServices;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global;
using DAL.HR.Entities;
using DALTATO.Dapper;
using SharedKernel.Global.Helper;
using Dapper;
using SqlServerStandIn;

namespace BLL.HR.AppServices
{
    public class KeepingAppService : HRCommonAppService, IKeepingAppService, ILogData
    {

        #region "Properties"

        private readonly IMapper _mapper;

        private readonly IUnitOfWork _unitOfWork;

        public LogData LogData { get; set; }

        #endregion

        #region "operations"

        #region "Constructore"

        /// <summary>
        /// The same unit of work and mapper are passed to the base class, whose GetNextSerial this
        /// class calls, and are also kept here for this class's own members.
        /// </summary>
        public KeepingAppService(IUnitOfWork unitOfWork, IMapper mapper) : base(unitOfWork, mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }


        #endregion

        #region "Actions"

        public IList<KeepingGridDto> GetAll()
        {
            var keeping = _unitOfWork.KeepingRepository.GetAll();
            return _mapper.Map<List<KeepingGridDto>>(keeping);
        }

        public PagingResult<KeepingGridDto> GetAllSearch(KeepingSearchDto search)
        {
            // Custom sort setup is skipped when no paging request was sent.
            if (search.PagingRequest != null)
                search.SetSortByCustomColumn();

            List<int> employeeCodes = HRCommonFunctions.GetActiveEmployeeByUserPrivilege(search.SrchUserId, true);
            // Only employees returned for this user's privilege can appear in the results.
            var items = _unitOfWork.KeepingRepository.GetAllQueryable().Where(p => employeeCodes.Contains(p.EmployeeCode));
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                // Matches the text against employee names, keeping type names, the description
                // number, and the digits of the employee code and serial. For example, "12" also
                // finds serial 112 or employee 1203.
                items = items.Where(p => p.EmployeeCodeNavigation.Arabic_Name.Contains(search.SrchQuickSearch)
                    || p.EmployeeCodeNavigation.Name.Contains(search.SrchQuickSearch)
                    || p.EmployeeCode.ToString().Contains(search.SrchQuickSearch)
                    || p.KeepingTypeCodeNavigation.Arabic_Name.Contains(search.SrchQuickSearch)
                    || p.KeepingTypeCodeNavigation.Name.Contains(search.SrchQuickSearch)
                    || p.Serial.ToString().Contains(search.SrchQuickSearch)
                    || p.KeepingDescriptionNumber.Contains(search.SrchQuickSearch));
            }
            else
            {
                // Without quick search, the employee and type filters each apply only when their
                // value is present, and they can combine.
                items = items
                    .WhereIf(search.SrchEmployeeCode.HasValue, p => p.EmployeeCode == search.SrchEmployeeCode)
                    .WhereIf(search.SrchKeepingTypeCode.HasValue, p => p.KeepingTypeCode == search.SrchKeepingTypeCode);
            }
            // Computed outside the projection so the query receives a plain boolean.
            var isArabic = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic;
            // The employee is shown as "code-name" and the type as "serial - name", each empty
            // when the related entity is missing. Null value and retrieve amounts become their
            // type defaults.
            return items.Select(p => new KeepingGridDto
            {
                KeepingCode = p.KeepingCode,
                Serial = p.Serial,
                EmployeeName = p.EmployeeCodeNavigation == null
                    ? string.Empty
                    : $"{p.EmployeeCode}-{(isArabic ? p.EmployeeCodeNavigation.Arabic_Name : p.EmployeeCodeNavigation.Name)}",
                KeepingTypeName = p.KeepingTypeCodeNavigation == null
                    ? string.Empty
                    : $"{p.KeepingTypeCodeNavigation.Serial} - {(isArabic ? p.KeepingTypeCodeNavigation.Arabic_Name : p.KeepingTypeCodeNavigation.Name)}",
                FromDate = p.FromDate,
                KeepingValue = p.KeepingValue.GetValueOrDefault(),
                Retrieve = p.Retrieve.GetValueOrDefault(),
                RetrieveDate = p.RetrieveDate,
                KeepingDescriptionNumber = p.KeepingDescriptionNumber,
                CreationDate = p.Audit.CreationDate
            }).ToPagingResult(search.PagingRequest);
        }

        public KeepingDto GetById(int id)
        {
            var keeping = _unitOfWork.KeepingRepository.GetById(id);
            if (keeping != null)
            {
                var result = _mapper.Map<KeepingDto>(keeping);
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

            // Loaded before removal so its Serial can identify the record in payroll after the
            // commit.
            var keeping = _unitOfWork.KeepingRepository.GetById(id);
            if (keeping == null)
                throw new CustomException(HRCommonRes.NotExistdata);

            _unitOfWork.KeepingRepository.Remove(keeping);

            var response = _unitOfWork.Commit();

            if (ApplicationContext.ConnectionManager.SyncWithPayroll)
            {
                // The payroll deletion is keyed by Serial and runs only after the local commit.
                SyncWithPayRoll.HR.SyncKeepingWithPayRoll.SyncDeleteKeeping(keeping.Serial);
            }

            return response;
        }


        /// <summary>
        /// Adds a record when id is null (the default) and otherwise edits that record. Returns
        /// Commit's result and copies the saved code back to model.
        /// </summary>
        public int Save(KeepingSaveDto model, int? id = default)
        {
            _unitOfWork.LogData = LogData;

            var keeping = _mapper.Map<KeepingSaveDto, Keeping>(model);

            // Runs before anything is staged, so a duplicate throws without touching the unit of
            // work.
            CheckValidation(id, keeping);

            if (!id.HasValue)
            {
                // Serial uniqueness is checked only when adding; an edit keeps the model's serial
                // without this check.
                if (CheckSerialExist(model.Serial))
                    throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));
                _unitOfWork.KeepingRepository.Add(keeping);
            }
            else
            {
                // The id argument takes precedence over any code carried in the model.
                keeping.KeepingCode = id.GetValueOrDefault();
                _unitOfWork.KeepingRepository.Edit(id.GetValueOrDefault(), keeping);
            }

            var response = _unitOfWork.Commit();

            model.KeepingCode = keeping.KeepingCode;

            if (ApplicationContext.ConnectionManager.SyncWithPayroll)
            {
                // true marks an insert, false an update.
                SyncWithPayRoll.HR.SyncKeepingWithPayRoll.SyncWithPayRoll(keeping, !id.HasValue);
            }

            return response;
        }

        private void CheckValidation(int? id, Keeping entity)
        {
            // Rejects a record with the same employee, the same calendar day of FromDate (time
            // ignored) and the same type, excluding the record being edited. When adding, id is
            // null and GetValueOrDefault gives 0, so only rows with code 0 are excluded.
            var isExist = _unitOfWork.KeepingRepository.GetAllQueryable().Where(p => p.EmployeeCode == entity.EmployeeCode && p.FromDate.Date == entity.FromDate.Date && p.KeepingTypeCode == entity.KeepingTypeCode && p.KeepingCode != id.GetValueOrDefault()).Any();
            if (isExist)
                throw new CustomException(HRCommonRes.MsgEmployeeHaveKeepinginSameDateAndSameType);

        }

        /// <summary>
        /// Returns true when any Keeping row has this serial; the serial is sent as a query
        /// parameter.
        /// </summary>
        public bool CheckSerialExist(int serial)
        {
            // The connection comes from GetConectionByConfig, so the check may run against the
            // payroll database instead of the branch one. The using block disposes it.
            using (var oConnection = StandIn.NewConnection(GetConectionByConfig()))
            {
                oConnection.Open();

                // Wrapping EXISTS in CASE makes the query return exactly one bit row, which
                // QuerySingle requires.
                string _SqlCommand = @" SELECT CASE 
                            WHEN EXISTS (SELECT 1 FROM Keeping WHERE Serial = @Serial) 
                            THEN CAST(1 AS BIT) 
                            ELSE CAST(0 AS BIT)
                        END";

                var result = oConnection.QuerySingle<bool>(_SqlCommand, new { Serial = serial });

                return result;
            }
        }

        public int GetNextSerial()
        {
            // The base helper receives table and column names through nameof, and its result is
            // cast to int.
            var response = GetNextSerial(nameof(Keeping), nameof(Keeping.Serial), nameof(Keeping.Serial));
            return (int)response;
        }

        /// <summary>
        /// Unlike GetAllSearch, this list has no privilege filter and no paging, and CreationDate
        /// is left unset.
        /// </summary>
        public List<KeepingGridDto> GetKeepingByEmployeeCode(int employeeCode)
        {
            var res = _unitOfWork.KeepingRepository.GetAllQueryable().Where(x => x.EmployeeCode == employeeCode);
            var isArabic = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic;
            var response = res.Select(p => new KeepingGridDto
            {
                KeepingCode = p.KeepingCode,
                Serial = p.Serial,
                EmployeeName = p.EmployeeCodeNavigation == null
                    ? string.Empty
                    : $"{p.EmployeeCode}-{(isArabic ? p.EmployeeCodeNavigation.Arabic_Name : p.EmployeeCodeNavigation.Name)}",
                KeepingTypeName = p.KeepingTypeCodeNavigation == null
                    ? string.Empty
                    : $"{p.KeepingTypeCodeNavigation.Serial} - {(isArabic ? p.KeepingTypeCodeNavigation.Arabic_Name : p.KeepingTypeCodeNavigation.Name)}",
                FromDate = p.FromDate,
                KeepingValue = p.KeepingValue.GetValueOrDefault(),
                Retrieve = p.Retrieve.GetValueOrDefault(),
                RetrieveDate = p.RetrieveDate,
                KeepingDescriptionNumber = p.KeepingDescriptionNumber
            }).ToList();
            response ??= new List<KeepingGridDto>();
            return response;
        }

        private string GetConectionByConfig()
        {
            // When the config flag is true, reads use the payroll connection string; otherwise
            // they use the branch one.
            var readFromPayroll = Convert.ToBoolean(_unitOfWork.ConfigParametersRepo.GetConfigParameterValueByKey(ConfigParametersKeys.ReadTimeAttandancePayRoll));
            return readFromPayroll ? ApplicationContext.ConnectionManager.PayrollConnectionString : ApplicationContext.ConnectionManager.BranchConnectionString;
        }



        #endregion
        #endregion

    }

}
