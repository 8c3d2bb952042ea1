/*
 * Wraps one HRContext as a unit of work. It hands out repositories that all share that context,
 * and Commit saves their pending changes in a single SaveChanges call. When LogData turns auditing
 * on, Commit snapshots the Added, Modified and Deleted tracked entries before saving. It sends
 * that snapshot to the branch log store only if the save reported at least one affected row.
 * Exceptions raised while collecting or writing audit entries are caught and dropped, while an
 * exception from SaveChanges itself reaches the caller. Dispose disposes the context and clears
 * the field, so repositories and Commit are meant to be used before that.
 */
using DAL.HR.ApplicationContext;
using DAL.HR.Entities;
using DAL.HR.Entities.Personal;
using DAL.HR.IRepositories;
using DAL.HR.IRepositories.Personal;
using DAL.HR.Repositories;
using DAL.HR.Repositories.Personal;
using Logging;
using Logging.Model;
using Microsoft.EntityFrameworkCore;
using SharedKernel.Global.Entities;
using System.Data;
using WorkCube = DAL.HR.Entities.Personal.WorkCube;

namespace DAL.HR
{
    /// <summary>
    /// Callers set LogData before Commit to get auditing; with LogData null, Commit only saves.
    /// </summary>
    public class UnitOfWork : IUnitOfWork
    {
        /// <summary>
        /// Owned by this object even though it arrives through the constructor: Dispose disposes it
        /// and then nulls the field so a second Dispose does nothing.
        /// </summary>
        private HRContext _context;
        /// <summary>
        /// Expression-bodied, so ConnectionManager is read each time an AuditingDataRepository is
        /// built rather than once at construction.
        /// </summary>
        private string LoggingConnectionString => ConnectionManager.BranchLogConnectionString;

        /// <summary>
        /// GetLogEntries also writes user and menu descriptions back onto this object, so the
        /// caller's instance is changed by an audited Commit.
        /// </summary>
        public LogData LogData { get; set; }

        /// <summary>
        /// No null check; a null context only fails later, at the first repository use or Commit.
        /// </summary>
        public UnitOfWork(HRContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Calls the protected overload with true, then suppresses finalization so a finalizer
        /// added in a derived class is not run after an explicit Dispose.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // With false, meaning a finalizer call, nothing is released, since the context is a
            // managed object.
            if (!disposing)
            {
                return;
            }
            // Reached on every Dispose after the first, because the field was set to null.
            if (_context == null)
            {
                return;
            }
            _context.Dispose();
            _context = null;
        }
        /// <summary>
        /// Returns the row count from SaveChanges. Example: one added and one modified entity with
        /// auditing on gives 2, and the two snapshot entries are logged; a save that returns 0 logs
        /// nothing.
        /// </summary>
        public int Commit()
        {
            // The flag and the list live outside the try, so if reading LogData throws, auditing
            // stays off and the list stays empty while the save still runs.
            bool IsAuditingDataEnabled = false;
            List<AuditDataModel> logEntries = new List<AuditDataModel>();

            try
            {
                // Auditing needs both a non-null LogData and its IsAuditingDataEnabled flag.
                IsAuditingDataEnabled = LogData != null && LogData.IsAuditingDataEnabled;
                if (IsAuditingDataEnabled)
                {
                    // Must run before SaveChanges. After a successful save, EF Core marks Added
                    // and Modified entries Unchanged and detaches Deleted ones, so the state
                    // filter would then find nothing.
                    logEntries = GetLogEntries();
                }

            }
            catch (Exception)
            {
            }

            // Outside any try: a failing save propagates to the caller and no audit entries are
            // written.
            int _return = _context.SaveChanges();

            // Entries are discarded when auditing is off or the save affected no rows.
            if (IsAuditingDataEnabled && _return > 0)
            {
                /* save data audit  */
                LogSaveChangesData(logEntries);
            }

            // The audit write cannot change this value, because LogSaveChangesData swallows its
            // own errors.
            return _return;
        }

        /// <summary>
        /// Builds audit entries from the change tracker and enriches LogData with names for the
        /// user and menu codes. It passes both to AuditingDataRepository, and any exception yields
        /// an empty list, so Commit then saves without auditing.
        /// </summary>
        private List<AuditDataModel> GetLogEntries()
        {
            try
            {
                // ChangeTracker.Entries runs change detection by default, so property edits made
                // to tracked entities without explicit Update calls are seen here as Modified.
                var auditedEntities = _context
               .ChangeTracker.Entries()
               .Where(p => p.State == EntityState.Added
                   || p.State == EntityState.Modified
                   || p.State == EntityState.Deleted)
               .ToList();

                // Returning early skips the two lookup queries when there is nothing to audit.
                if (auditedEntities.Count == 0)
                {
                    /* return empty */
                    return new List<AuditDataModel>();
                }

                /* get external data */
                var securityUser = _context.SecurityUser.SingleOrDefault(p => p.SecurityUserCode == LogData.UserCode);
                // Both lookups use SingleOrDefault: duplicate codes throw, and a missing user or
                // menu gives null, whose Name access below throws. Either way the catch returns an
                // empty list and nothing is audited.
                var systemMenu = _context.SystemMenu.SingleOrDefault(p => p.SystemMenuCode == LogData.MenuCode);

                /* append in log data */
                LogData.UserDescription = securityUser.Name;
                // These values stay on LogData after Commit returns, because the same object is
                // reused.
                LogData.UserDescriptionAr = securityUser.Arabic_Name;

                // Menu names are filled the same way as the user names, in English and Arabic
                // fields.
                LogData.MenuDescription = systemMenu.Name;
                LogData.MenuDescriptionAr = systemMenu.Arabic_Name;

                // A fresh model per call, so one commit's log data is not shared with another's.
                LogDataModel log = new LogDataModel();
                // A separate AuditingDataRepository instance is built again in LogSaveChangesData
                // for the write.
                AuditingDataRepository repository = new AuditingDataRepository(LoggingConnectionString);

                // LogData and the new model are passed to CopyObject, the model by ref; whatever
                // log holds afterwards is what the repository uses to stamp each entry.
                repository.CopyObject(LogData, ref log);

                // The snapshot is taken before saving, so any store-generated key of an Added
                // entry still holds its temporary value here; Log takes the real one after the save.
                return repository.GetLogEntries(auditedEntities, log);

            }
            catch (Exception)
            {

                // An empty list lets Commit continue, and its logging loop then has nothing to
                // write.
                return new List<AuditDataModel>();
            }
        }

        /// <summary>
        /// Called only after SaveChanges has already succeeded, so the data change stands even if
        /// this write fails.
        /// </summary>
        private void LogSaveChangesData(List<AuditDataModel> logEntries)
        {
            try
            {
                // Exceptions from building the repository or logging are caught below, and Commit
                // still returns the saved row count.
                new AuditingDataRepository(LoggingConnectionString).Log(logEntries);
            }
            catch (Exception)
            {
            }
        }

        #region IRepository
        /// <summary>
        /// Each repository property builds a new repository on every access, all over the shared
        /// _context. Changes made through any of them are saved together by the next Commit. Hold a
        /// local reference when several calls should use one repository instance.
        /// </summary>
        public IGenericAuditRepository<Basis, int> BasisRepository => new GenericAuditRepository<Basis, int>(_context);

        /// <summary>
        /// Exposed through IGenericRepository rather than IGenericAuditRepository, so callers get
        /// that interface's members for this entity.
        /// </summary>
        public IGenericRepository<InsuranceType, byte> InsuranceTypeRepository => new GenericRepository<InsuranceType, byte>(_context);

        public IGenericAuditRepository<BankAccountType, int> BankAccountTypeRepository => new GenericAuditRepository<BankAccountType, int>(_context);

        public IGenericAuditRepository<BonusType, int> BonusTypeRepository => new GenericAuditRepository<BonusType, int>(_context);

        public IGenericAuditRepository<BonusGift, int> BonusGiftRepository => new GenericAuditRepository<BonusGift, int>(_context);

        public IGenericAuditRepository<InstallmentType, int> InstallmentTypeRepository => new GenericAuditRepository<InstallmentType, int>(_context);

        public IGenericAuditRepository<MaritalStatus, byte> MaritalStatusRepository => new GenericAuditRepository<MaritalStatus, byte>(_context);

        public IGenericAuditRepository<PayrollGroup, int> PayrollGroupRepository => new GenericAuditRepository<PayrollGroup, int>(_context);

        public IGenericAuditRepository<Currency, byte> CurrencyRepository => new GenericAuditRepository<Currency, byte>(_context);

        public IGenericAuditRepository<Pension, int> PensionRepository => new GenericAuditRepository<Pension, int>(_context);

        public IGenericAuditRepository<TaxSheet, int> TaxSheetRepository => new GenericAuditRepository<TaxSheet, int>(_context);

        public IGenericAuditRepository<Bank, byte> BankRepository => new GenericAuditRepository<Bank, byte>(_context);

        public IGenericAuditRepository<BankFileDesign, int> BankFileDesignRepository => new GenericAuditRepository<BankFileDesign, int>(_context);

        /// <summary>
        /// The second type argument varies across these properties (int, byte, short, long,
        /// string); here it is string.
        /// </summary>
        public IGenericAuditRepository<Account, string> AccountRepository => new GenericAuditRepository<Account, string>(_context);

        public IGenericAuditRepository<CalculateType, int> CalculateTypeRepository => new GenericAuditRepository<CalculateType, int>(_context);

        public IGenericAuditRepository<SpecialRegister, byte> SpecialRegisterRepository => new GenericAuditRepository<SpecialRegister, byte>(_context);

        public IGenericAuditRepository<SystemPayment, byte> SystemPaymentRepository => new GenericAuditRepository<SystemPayment, byte>(_context);

        public IGenericAuditRepository<TaxSheetBand, byte> TaxSheetBandRepository => new GenericAuditRepository<TaxSheetBand, byte>(_context);

        /// <summary>
        /// Also uses string as its second type argument.
        /// </summary>
        public IGenericAuditRepository<TaxTotal2023, string> TaxTotal2023Repository => new GenericAuditRepository<TaxTotal2023, string>(_context);


        /// <summary>
        /// A dedicated repository type with its own interface instead of a generic one.
        /// </summary>
        public IEmployeeRepo<Employee> EmployeeRepo => new EmployeeRepo(_context);

        /// <summary>
        /// Read repositories take only the entity type, with no second type argument.
        /// </summary>
        public IGenericReadRepository<Department> DepartmentRepository => new GenericReadRepository<Department>(_context);

        public IGenericReadRepository<Division> DivisionRepository => new GenericReadRepository<Division>(_context);

        public IGenericReadRepository<EmployeeGroup> EmployeeGroupRepository => new GenericReadRepository<EmployeeGroup>(_context);

        public IGenericReadRepository<GeneralType> GeneralTypeRepository => new GenericReadRepository<GeneralType>(_context);
        public IGenericReadRepository<Level> LevelRepository => new GenericReadRepository<Level>(_context);
        public IGenericReadRepository<Location> LocationRepository => new GenericReadRepository<Location>(_context);
        public IGenericReadRepository<Position> PositionRepository => new GenericReadRepository<Position>(_context);
        public IGenericReadRepository<Section> SectionRepository => new GenericReadRepository<Section>(_context);
        public IGenericReadRepository<SecurityUserEmployee> SecurityUserEmployeeRepo => new GenericReadRepository<SecurityUserEmployee>(_context);
        /// <summary>
        /// GetLogEntries does not use this property; it queries _context.SecurityUser directly.
        /// </summary>
        public IGenericReadRepository<SecurityUser> SecurityUserRepo => new GenericReadRepository<SecurityUser>(_context);

        public IGenericRepository<SocialInsuranceJob, string> SocialInsuranceJobRepository => new GenericRepository<SocialInsuranceJob, string>(_context);

        public IGenericAuditRepository<EmployeeGrade, int> EmployeeGradeRepository => new GenericAuditRepository<EmployeeGrade, int>(_context);

        public IGenericAuditRepository<Religion, byte> ReligionRepository => new GenericAuditRepository<Religion, byte>(_context);

        public IGenericAuditRepository<HolidaysMap, long> HolidaysMapRepository => new GenericAuditRepository<HolidaysMap, long>(_context);

        public IGenericAuditRepository<Guest, byte> GuestRepository => new GenericAuditRepository<Guest, byte>(_context);

        public IGenericAuditRepository<PenaltyCategories, int> PenaltyCategoriesRepository => new GenericAuditRepository<PenaltyCategories, int>(_context);

        public IGenericAuditRepository<PenaltiesList, short> PenaltiesListRepository => new GenericAuditRepository<PenaltiesList, short>(_context);

        public IGenericAuditRepository<BusDirections, int> BusDirectionsRepository => new GenericAuditRepository<BusDirections, int>(_context);

        public IGenericAuditRepository<Insurer, int> InsurerRepository => new GenericAuditRepository<Insurer, int>(_context);

        public IGenericAuditRepository<Cities, int> CitiesRepository => new GenericAuditRepository<Cities, int>(_context);

        public IGenericAuditRepository<GroupBusDirection, int> GroupBusDirectionRepository => new GenericAuditRepository<GroupBusDirection, int>(_context);

        public IGenericRepository<CityAllowanceLevel, int> CityAllowanceLevelRepository => new GenericRepository<CityAllowanceLevel, int>(_context);

        public IGenericAuditRepository<SubContractGroups, int> ContractGroupRepository => new GenericAuditRepository<SubContractGroups, int>(_context);

        public IGenericAuditRepository<Contract, byte> ContractRepository => new GenericAuditRepository<Contract, byte>(_context);

        public IGenericAuditRepository<HealthIDType, int> HealthIDTypeRepository => new GenericAuditRepository<HealthIDType, int>(_context);

        public IGenericAuditRepository<HealthInsuranceTypes, int> HealthInsuranceTypesRepository => new GenericAuditRepository<HealthInsuranceTypes, int>(_context);

        public IGenericRepository<HealthInsuranceFamily, int> HealthInsuranceFamilyRepository => new GenericRepository<HealthInsuranceFamily, int>(_context);
        public IGenericAuditRepository<DocumentsTypes, int> DocumentsTypesRepository => new GenericAuditRepository<DocumentsTypes, int>(_context);

        public IGenericAuditRepository<InvestigationRelatedTypes, int> InvestigationRelatedTypesRepository => new GenericAuditRepository<InvestigationRelatedTypes, int>(_context);

        public IGenericAuditRepository<PromotionReason, byte> PromotionReasonRepository => new GenericAuditRepository<PromotionReason, byte>(_context);

        public IGenericAuditRepository<Restaurant, int> RestaurantRepository => new GenericAuditRepository<Restaurant, int>(_context);

        public IGenericAuditRepository<Military, byte> MilitaryRepository => new GenericAuditRepository<Military, byte>(_context);

        public IGenericAuditRepository<Nationality, byte> NationalityRepository => new GenericAuditRepository<Nationality, byte>(_context);

        public IGenericAuditRepository<MedicalType, int> MedicalTypeRepository => new GenericAuditRepository<MedicalType, int>(_context);

        public IGenericAuditRepository<WorkQuitTypes, int> WorkQuitTypesRepository => new GenericAuditRepository<WorkQuitTypes, int>(_context);

        public IGenericAuditRepository<RelativeTypes, int> RelativeTypesRepository => new GenericAuditRepository<RelativeTypes, int>(_context);

        public IGenericAuditRepository<VacationType, byte> VacationTypeRepository => new GenericAuditRepository<VacationType, byte>(_context);

        public IGenericAuditRepository<VacationCollectType, byte> VacationCollectTypeRepository => new GenericAuditRepository<VacationCollectType, byte>(_context);

        public IGenericAuditRepository<CentralVacationType, int> CentralVacationTypeRepository => new GenericAuditRepository<CentralVacationType, int>(_context);

        public IGenericAuditRepository<DayRate, byte> DayRateRepository => new GenericAuditRepository<DayRate, byte>(_context);

        public IGenericAuditRepository<GeneralTerminatedReason, int> GeneralTerminatedReasonRepository => new GenericAuditRepository<GeneralTerminatedReason, int>(_context);

        public IGenericAuditRepository<KeepingType, int> KeepingTypeRepository => new GenericAuditRepository<KeepingType, int>(_context);

        /// <summary>
        /// Another read repository in the middle of the audit ones; the interface each property
        /// returns is what callers may use.
        /// </summary>
        public IGenericReadRepository<Budget> BudgetRepository => new GenericReadRepository<Budget>(_context);

        public IGenericAuditRepository<Faculty, short> FacultyRepository => new GenericAuditRepository<Faculty, short>(_context);

        public IGenericAuditRepository<FineSpecialization, int> FineSpecializationRepository => new GenericAuditRepository<FineSpecialization, int>(_context);

        public IGenericAuditRepository<Language, int> LanguageRepository => new GenericAuditRepository<Language, int>(_context);

        public IGenericAuditRepository<Specialization, int> SpecializationRepository => new GenericAuditRepository<Specialization, int>(_context);

        public IGenericAuditRepository<University, int> UniversityRepository => new GenericAuditRepository<University, int>(_context);
        public IGenericAuditRepository<Qualification, int> QualificationRepository => new GenericAuditRepository<Qualification, int>(_context);
        public IGenericRepository<EducationType, int> EducationTypeRepository => new GenericRepository<EducationType, int>(_context);

        public IGenericAuditRepository<Grade, int> GradeRepository => new GenericAuditRepository<Grade, int>(_context);
        public IGenericAuditRepository<TimeScheduleType, int> TimeScheduleTypeRepository => new GenericAuditRepository<TimeScheduleType, int>(_context);

        public IGenericAuditRepository<VacationCalculationMethods, byte> VacationCalculationMethodsRepository => new GenericAuditRepository<VacationCalculationMethods, byte>(_context);
        public IGenericRepository<VacationCalculationMethodsAnnualDiscount, int> VacationCalculationMethodsAnnualDiscountRepository => new GenericRepository<VacationCalculationMethodsAnnualDiscount, int>(_context);

        public IGenericRepository<VacationCalculationMethodsDetail, int> VacationCalculationMethodsDetailRepository => new GenericRepository<VacationCalculationMethodsDetail, int>(_context);

        /// <summary>
        /// Like EmployeeRepo and PromotionRepository, this is a dedicated repository built directly
        /// on the shared context.
        /// </summary>
        public IPenaltiesRepo<Penalties> PenaltiesRepository => new PenaltiesRepo(_context);


        /// <summary>
        /// The entity type is written with its full namespace instead of relying on the using
        /// directives.
        /// </summary>
        public IPromotionRepo<DAL.HR.Entities.Promotion> PromotionRepository => new PromotionRepo(_context);


        /// <summary>
        /// A third generic variant, returned through its own navigation interface.
        /// </summary>
        public IGenericAuditNavigationRepository<LeaveTransaction, int> LeaveTransactionRepository => new GenericAuditNavigationRepository<LeaveTransaction, int>(_context);


        public IGenericAuditRepository<ResignationReason, byte> ResignationReasonRepository => new GenericAuditRepository<ResignationReason, byte>(_context);

        public IGenericAuditRepository<EmployeeResignationReason, int> EmployeeResignationReasonRepository => new GenericAuditRepository<EmployeeResignationReason, int>(_context);

        public IGenericAuditRepository<Keeping, int> KeepingRepository => new GenericAuditRepository<Keeping, int>(_context);

        public IGenericAuditRepository<HealthCard, int> HealthCardRepository => new GenericAuditRepository<HealthCard, int>(_context);

        public IGenericAuditRepository<ChangeMaritalStatus, int> ChangeMaritalStatusRepository => new GenericAuditRepository<ChangeMaritalStatus, int>(_context);

        public IGenericAuditRepository<ContractsRenewal, int> ContractsRenewalRepository => new GenericAuditRepository<ContractsRenewal, int>(_context);

        public IGenericAuditRepository<EmployeeHealthIDCard, int> EmployeeHealthIDCardRepository => new GenericAuditRepository<EmployeeHealthIDCard, int>(_context);

        public IGenericAuditRepository<EmployeeCriminalInvestigation, int> EmployeeCriminalInvestigationRepository => new GenericAuditRepository<EmployeeCriminalInvestigation, int>(_context);

        /// <summary>
        /// WorkCube here is DAL.HR.Entities.Personal.WorkCube, fixed by the using alias at the top
        /// of the file.
        /// </summary>
        public IGenericAuditRepository<WorkCube, int> LaporOfficeReceiptRepository => new GenericAuditRepository<WorkCube, int>(_context);

        public IGenericAuditRepository<MilitaryData, int> MilitaryDataRepository => new GenericAuditRepository<MilitaryData, int>(_context);
        /// <summary>
        /// HRCommonRepo and ConfigParametersRepo take no entity type argument and share the same
        /// context as every other repository.
        /// </summary>
        public IHRCommonRepo HRCommonRepo => new HRCommonRepo(_context);

        public IConfigParametersRepo ConfigParametersRepo => new ConfigParametersRepo(_context);
        #endregion
    }
}
