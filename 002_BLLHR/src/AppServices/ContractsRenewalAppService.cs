/*
 * Manages employee contract renewal records and keeps each employee's current contract fields in
 * step with them. Searches start from the employees the requesting user may see. They then apply
 * either a free-text match or field filters, project rows into grid DTOs whose names follow the
 * current UI language, and page the result. Saving a renewal first checks the new dates. On insert
 * it copies the employee's existing contract in as the old side. It then copies the new contract
 * onto the employee and persists both changes with a single unit-of-work Commit. Serial numbers
 * come from a direct SQL query on a connection chosen by a configuration flag.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using DAL.HR.IRepositories;
using Models.HR;
using Models.HR.Resource;
using SharedKernel.Global;
using Dapper;
using SqlServerStandIn;

using SharedKernel.Global.Helper;
using DALTATO.Exceptions;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using System.Linq.Expressions;

namespace BLL.HR.AppServices
{
    public class ContractsRenewalAppService : IContractsRenewalAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Set from outside and copied onto the unit of work at the start of Remove, Save and
        /// SaveDocumentationDone, so those commits carry it.
        /// </summary>
        public LogData LogData { get; set; }
        public ContractsRenewalAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        /// <summary>
        /// Loads every renewal with no user-privilege filter and maps them with AutoMapper, unlike
        /// GetAllSearch, which limits rows to visible employees.
        /// </summary>
        public IList<ContractsRenewalGridDto> GetAll()
        {
            IEnumerable<ContractsRenewal> data = _unitOfWork.ContractsRenewalRepository.GetAll();
            return _mapper.Map<List<ContractsRenewalGridDto>>(data);
        }
        public PagingResult<ContractsRenewalGridDto> GetAllSearch(ContractsRenewalSearchDto search)
        {
            // A missing SrchUserId is passed as 0. Only renewals whose employee is in the returned
            // code list pass the next filter, so an empty list yields an empty page.
            List<int> employeeCodes = HRCommonFunctions.GetActiveEmployeeByUserPrivilege(search.SrchUserId ?? 0, true);

            IQueryable<ContractsRenewal> query = _unitOfWork.ContractsRenewalRepository.GetAllQueryable()
                .Where(x => employeeCodes.Contains(x.EmployeeCode));

            // Quick search wins: when it is on with non-empty text, the field filters below are
            // ignored. The text is matched as a substring against the employee and both contract
            // types, by Arabic name, name and numeric code rendered as text, so searching 12 also
            // matches code 112.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch), p =>
                 (p.EmployeeCodeNavigation.Arabic_Name.Contains(search.SrchQuickSearch)
                 || p.EmployeeCodeNavigation.Name.Contains(search.SrchQuickSearch)
                 || p.EmployeeCode.ToString().Contains(search.SrchQuickSearch)

                 || p.ContractCodeNewNavigation.Arabic_Name.Contains(search.SrchQuickSearch)
                 || p.ContractCodeNewNavigation.Name.Contains(search.SrchQuickSearch)
                 || p.ContractCodeNew.ToString().Contains(search.SrchQuickSearch)

                 || p.ContractCodeOldNavigation.Arabic_Name.Contains(search.SrchQuickSearch)
                 || p.ContractCodeOldNavigation.Name.Contains(search.SrchQuickSearch)
                 || p.ContractCodeOld.ToString().Contains(search.SrchQuickSearch)
                ))
                    .AsQueryable();
            }
            else
            {
                // Each WhereIf applies only when its search value is set, so with no filters every
                // visible renewal is returned. For SrchGetDocumentationDone, 0 selects renewals
                // not yet documented and any other value selects documented ones.
                query = query
                  .WhereIf(search.ShrEmployeeCode.HasValue, p => p.EmployeeCode == search.ShrEmployeeCode)
                  .WhereIf(search.SrcContractOldCode.HasValue, p => p.ContractCodeOld == search.SrcContractOldCode)
                  .WhereIf(search.SrcContractNewCode.HasValue, p => p.ContractCodeNew == search.SrcContractNewCode)

                  .WhereIf(search.SrchGetDocumentationDone.HasValue, p => search.SrchGetDocumentationDone.Value == 0 ? p.DocumentationDone == false : p.DocumentationDone == true);
            }
            // Display strings are built in the projection. Employee and contract names use the
            // Arabic or the other name per the current language. The position becomes "code-name",
            // or empty when the employee has no position. RenewalDate uses yyyy-MM-dd, or empty
            // when null. Contract type names carry a leading space. Paging is applied last by
            // ToPagingResult with the request's PagingRequest.
            return query.Select(p => new ContractsRenewalGridDto
            {
                EmployeeCode = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? string.Format("{0}", p.EmployeeCodeNavigation.Arabic_Name) : string.Format("{0}", p.EmployeeCodeNavigation.Name),
                PositionCode = p.EmployeeCodeNavigation.PositionCodeNavigation != null ? ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? string.Format("{0}-{1}", p.EmployeeCodeNavigation.PositionCode, p.EmployeeCodeNavigation.PositionCodeNavigation.Arabic_Name) : string.Format("{0}-{1}", p.EmployeeCodeNavigation.PositionCode, p.EmployeeCodeNavigation.PositionCodeNavigation.Name) : string.Empty,
                ContractsRenewalCode = p.ContractsRenewalCode,
                HiringDate = HRCommonFunctions.FormatDate(p.EmployeeCodeNavigation.HiringDate, p.EmployeeCodeNavigation.HiringDateHijri),
                Serial = p.Serial,
                DocumentationDone = p.DocumentationDone,
                RenewalDate = p.RenewalDate != null ? p.RenewalDate.Value.ToString("yyyy-MM-dd") : string.Empty,

                ContractDateOld = HRCommonFunctions.FormatDate(p.ContractDateOld, p.ContractDateOldHijri),
                ContractDateNew = HRCommonFunctions.FormatDate(p.ContractDateNew, p.ContractDateNewHijri),

                ContractExpireDateNew = HRCommonFunctions.FormatDate(p.ContractExpireDateNew, p.ContractExpireDateNewHijri),
                ContractExpireDateOld = HRCommonFunctions.FormatDate(p.ContractExpireDateOld, p.ContractExpireDateOldHijri),

                ContractCodeOld = p.ContractCodeOldNavigation != null ? ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? string.Format(" {0}", p.ContractCodeOldNavigation.Arabic_Name) : string.Format(" {0}", p.ContractCodeOldNavigation.Name) : string.Empty,
                ContractCodeNew = p.ContractCodeNewNavigation != null ? ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? string.Format(" {0}", p.ContractCodeNewNavigation.Arabic_Name) : string.Format(" {0}", p.ContractCodeNewNavigation.Name) : string.Empty

            }).ToPagingResult(search.PagingRequest);
        }

        public ContractsRenewalSaveDto GetById(int id)
        {
            ContractsRenewal? data = _unitOfWork.ContractsRenewalRepository.GetById(id);
            if (data != null)
            {
                return _mapper.Map<ContractsRenewalSaveDto>(data);
            }

            // An unknown id raises CustomException with the not-exist message instead of returning
            // null.
            throw new CustomException(HRCommonRes.NotExistdata);
        }

        public int Remove(int id)
        {
            // LogData must be on the unit of work before Commit so the delete is committed with
            // it.
            _unitOfWork.LogData = LogData;
            ContractsRenewal? itemDb = _unitOfWork.ContractsRenewalRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.ContractsRenewalRepository.Remove(itemDb);
            return _unitOfWork.Commit();
        }

        /// <summary>
        /// A null id means insert and a value means edit of that renewal. The method returns the
        /// Commit result and writes the renewal code back into model.
        /// </summary>
        public int Save(ContractsRenewalSaveDto model, int? id = null)
        {
            _unitOfWork.LogData = LogData;

            // Server-side validation: new contract expiry must be after new contract start
            if (model.ContractExpireDateNew <= model.ContractDateNew)
            {
                throw new CustomException(ValidatorRes.NewContractExpiryAfterStartMsg);
            }

            // Step 1: Retrieve the employee using the provided EmployeeCode
            Employee employee = _unitOfWork.EmployeeRepo.GetAllQueryable()
                .FirstOrDefault(x => x.EmployeeCode == model.EmployeeCode) ?? throw new CustomException(ValidatorRes.EmployeeNotFoundMsg);

            // The entity is mapped from the whole model first, and the branches then set the
            // fields the server owns. On insert the serial and all old-contract fields are
            // overwritten from the employee. On edit only the key and the old Hijri dates are set,
            // and everything else comes from the model.
            ContractsRenewal item = _mapper.Map<ContractsRenewal>(model);
            if (!id.HasValue)
            {
                // Step 2: Validate that ContractDateNew (new start date) is after current ContractExpireDate
                if (model.ContractDateNew <= employee.ContractExpireDate)
                {
                    // employee.ContractExpireDate is nullable, so when it is null the lifted <=
                    // comparison is false and an employee with no recorded expiry passes this
                    // check.
                    throw new CustomException(ValidatorRes.NewContractStartAfterOldExpiryMsg);
                }

                // Step 3: Generate serial
                item.Serial = GetNextSerial();

                //// if New Renew
                // Step 4: Save the old contract data into the ContractsRenewal, set it when Add operation
                item.ContractCodeOld = employee.ContractCode.GetValueOrDefault();
                // Missing employee values fall back to defaults: no contract code gives 0 and no
                // date gives DateTime.MinValue, and these are stored as the old side.
                item.ContractDateOld = employee.ContractDate.GetValueOrDefault();
                // A stored Hijri date is preferred. Only when it is null is one computed from the
                // Gregorian date, or from DateTime.MinValue when that is also missing.
                item.ContractDateOldHijri = employee.ContractDateHijri ?? employee.ContractDate.GetValueOrDefault().ConvertDateToHijri();
                item.ContractExpireDateOld = employee.ContractExpireDate.GetValueOrDefault();
                item.ContractExpireDateOldHijri = employee.ContractExpireDateHijri ?? employee.ContractExpireDate.GetValueOrDefault().ConvertDateToHijri();

                // Add only stages the insert. Nothing is written until the Commit below, which
                // also carries the employee update.
                _unitOfWork.ContractsRenewalRepository.Add(item);
            }
            else
            {
                //// if EditRenew
                item.ContractsRenewalCode = id.Value;
                // On edit the old Hijri dates come from the model, falling back to converting the
                // employee's current contract dates. The old Gregorian dates and code stay as sent
                // in the model.
                item.ContractDateOldHijri = model.ContractDateOldHijri ?? employee.ContractDate.GetValueOrDefault().ConvertDateToHijri();
                item.ContractExpireDateOldHijri = model.ContractExpireDateOldHijri ?? employee.ContractExpireDate.GetValueOrDefault().ConvertDateToHijri();
                // Edit is keyed by id, which was also written into ContractsRenewalCode just
                // above.
                _unitOfWork.ContractsRenewalRepository.Edit(id.Value, item);
            }
            //// after Add or Edit Renew work on Emp
            // Step 5: update the employee 
            employee.ContractDate = item.ContractDateNew;
            // Same fallback as the old side: the new Hijri date is converted from the Gregorian
            // one when the model did not supply it.
            employee.ContractDateHijri = item.ContractDateNewHijri ?? item.ContractDateNew.ConvertDateToHijri();
            employee.ContractExpireDate = item.ContractExpireDateNew;
            employee.ContractExpireDateHijri = item.ContractExpireDateNewHijri ?? item.ContractExpireDateNew.ConvertDateToHijri();
            // The employee takes the new contract on both insert and edit, so editing an older
            // renewal also overwrites the employee's current contract with that renewal's new
            // values.
            employee.ContractCode = item.ContractCodeNew;
            // On edit the modifier is the model's ModifiedBy, on insert its CreatedBy. The
            // modification date is the model's ModificationDate in both cases.
            employee.Audit.ModifiedBy = id.HasValue ? model?.Audit?.ModifiedBy : model?.Audit?.CreatedBy;
            employee.Audit.ModificationDate = id.HasValue ? model?.Audit?.ModificationDate : model?.Audit?.ModificationDate;

            // UpdateEmployee stages the employee change on the same unit of work as the renewal,
            // so the single Commit that follows persists both.
            _unitOfWork.EmployeeRepo.UpdateEmployee(employee);

            // Step 6: commit to save operation
            int result = _unitOfWork.Commit();
            // Step 7: then set ContractsRenewalCode to return it to front view after save
            model.ContractsRenewalCode = item.ContractsRenewalCode;
            // Step 8: return result from commit
            return result;
        }

        /// <summary>
        /// Returns all renewals of one employee, unpaged and without the privilege filter used by
        /// GetAllSearch. The employee is shown as "code-name" in the current language.
        /// </summary>
        public List<ContractsRenewalGridDto> GetContractsRenewalByEmployeeCode(int employeeCode)
        {
            IQueryable<ContractsRenewal> query = _unitOfWork.ContractsRenewalRepository.GetAllQueryable()
              .Where(x => x.EmployeeCode == employeeCode);

            List<ContractsRenewalGridDto> list = query.Select(p => new ContractsRenewalGridDto
            {
                ContractsRenewalCode = p.ContractsRenewalCode,
                Serial = p.Serial,
                DocumentationDone = p.DocumentationDone,
                RenewalDate = p.RenewalDate != null ? p.RenewalDate.Value.ToString("yyyy-MM-dd") : string.Empty,
                EmployeeCode = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? string.Format("{0}-{1}", p.EmployeeCode, p.EmployeeCodeNavigation.Arabic_Name) : string.Format("{0}-{1}", p.EmployeeCodeNavigation.EmployeeCode, p.EmployeeCodeNavigation.Name),
                ContractDateOld = HRCommonFunctions.FormatDate(p.ContractDateOld, p.ContractDateOldHijri),
                ContractDateNew = HRCommonFunctions.FormatDate(p.ContractDateNew, p.ContractDateNewHijri),
                ContractExpireDateNew = HRCommonFunctions.FormatDate(p.ContractExpireDateNew, p.ContractExpireDateNewHijri),
                ContractExpireDateOld = HRCommonFunctions.FormatDate(p.ContractExpireDateOld, p.ContractExpireDateOldHijri),

                ContractCodeNew = p.ContractCodeNewNavigation != null ? ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? string.Format(" {0}", p.ContractCodeNewNavigation.Arabic_Name) : string.Format(" {0}", p.ContractCodeNewNavigation.Name) : string.Empty,
                ContractCodeOld = p.ContractCodeOldNavigation != null ? ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? string.Format(" {0}", p.ContractCodeOldNavigation.Arabic_Name) : string.Format(" {0}", p.ContractCodeOldNavigation.Name) : string.Empty

            }).ToList();

            // Either branch returns an empty, non-null list when the employee has no renewals.
            if (!list.Any())
            {
                return new List<ContractsRenewalGridDto>();
            }
            return list;
        }

        /// <summary>
        /// Marks each listed renewal as documented, stamps RenewalDate and the audit fields with
        /// ActionDate and ActionBy, and persists them all in one Commit. Codes with no matching
        /// renewal are skipped without error, and an empty list edits nothing before the Commit.
        /// </summary>
        public int SaveDocumentationDone(List<int> contractsRenewalCodes, int ActionBy, DateTime ActionDate)
        {
            _unitOfWork.LogData = LogData;
            IQueryable<ContractsRenewal> list = _unitOfWork.ContractsRenewalRepository.GetAllQueryable().Where(x => contractsRenewalCodes.Contains(x.ContractsRenewalCode));
            foreach (ContractsRenewal item in list)
            {
                item.DocumentationDone = true;
                item.RenewalDate = ActionDate;
                item.Audit.ModificationDate = ActionDate;
                item.Audit.ModifiedBy = ActionBy;
                _unitOfWork.ContractsRenewalRepository.Edit(item.ContractsRenewalCode, item);
            }
            return _unitOfWork.Commit();
        }

        /// <summary>
        /// Reads the next serial straight from the ContractsRenewal table on its own connection,
        /// outside the unit of work. Serial is cast to int before MAX, and ISNULL covers an empty
        /// table: no rows gives 1, and a highest serial of 41 gives 42.
        /// </summary>
        public int GetNextSerial()
        {
            using (var connection = StandIn.NewConnection(GetConectionByConfig()))
            {
                connection.Open();
                string sql = "SELECT ISNULL(MAX(CAST(Serial AS int)), 0) + 1 FROM ContractsRenewal;";
                int nextSerial = connection.QuerySingle<int>(sql);
                return nextSerial;
            }
        }

        /// <summary>
        /// Picks the connection for GetNextSerial. When the ReadTimeAttandancePayRoll parameter
        /// converts to true, the payroll connection string is used. Otherwise, including a null
        /// value, which Convert.ToBoolean turns into false, the branch connection is used.
        /// </summary>
        private string GetConectionByConfig()
        {
            if (Convert.ToBoolean(_unitOfWork.ConfigParametersRepo.GetConfigParameterValueByKey(ConfigParametersKeys.ReadTimeAttandancePayRoll)))
            {
                return ApplicationContext.ConnectionManager.PayrollConnectionString!;
            }

            return ApplicationContext.ConnectionManager.BranchConnectionString;
        }
    }
}
