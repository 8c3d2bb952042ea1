/*
 * Gathers the HR repositories behind one disposable object that has a single Commit returning an
 * int. The properties differ by interface: most lookup tables use IGenericAuditRepository, a few
 * use IGenericRepository, read-only tables use IGenericReadRepository (int ids only), and one uses
 * IGenericAuditNavigationRepository. Employees, penalties and promotions have custom repositories,
 * and two helpers cover closing periods and configuration parameters. A repository's second type
 * argument fixes its key type, and with it the largest id it can hold.
 */
using DAL.HR.Entities;
using DAL.HR.IRepositories;
using DAL.HR.IRepositories.Personal;
using System;
using SecurityUser = SharedKernel.Global.Entities.SecurityUser;

namespace DAL.HR
{
    public interface IUnitOfWork : IDisposable
    {
        /// <summary>
        /// The only settable member; each repository property is get-only, so callers can replace
        /// LogData but not a repository.
        /// </summary>
        LogData LogData { get; set; }
        int Commit();

        IGenericAuditRepository<Basis, int> BasisRepository { get; }
        /// <summary>
        /// InsuranceType uses the plain IGenericRepository instead of the audited one, and its byte
        /// key limits ids to 0 through 255.
        /// </summary>
        IGenericRepository<InsuranceType, byte> InsuranceTypeRepository { get; }
        IGenericAuditRepository<BankAccountType, int> BankAccountTypeRepository { get; }
        IGenericAuditRepository<BonusType, int> BonusTypeRepository { get; }
        IGenericAuditRepository<BonusGift, int> BonusGiftRepository { get; }
        IGenericAuditRepository<InstallmentType, int> InstallmentTypeRepository { get; }
        IGenericAuditRepository<MaritalStatus, byte> MaritalStatusRepository { get; }
        IGenericAuditRepository<PayrollGroup, int> PayrollGroupRepository { get; }
        IGenericAuditRepository<Currency, byte> CurrencyRepository { get; }
        IGenericAuditRepository<Pension, int> PensionRepository { get; }
        IGenericAuditRepository<TaxSheet, int> TaxSheetRepository { get; }
        IGenericAuditRepository<Bank, byte> BankRepository { get; }
        IGenericAuditRepository<BankFileDesign, int> BankFileDesignRepository { get; }
        /// <summary>
        /// Account here and TaxTotal2023 below are keyed by string rather than a number.
        /// </summary>
        IGenericAuditRepository<Account, string> AccountRepository { get; }
        IGenericAuditRepository<CalculateType, int> CalculateTypeRepository { get; }
        IGenericAuditRepository<SpecialRegister, byte> SpecialRegisterRepository { get; }
        IGenericAuditRepository<SystemPayment, byte> SystemPaymentRepository { get; }
        IGenericAuditRepository<TaxSheetBand, byte> TaxSheetBandRepository { get; }
        IGenericAuditRepository<TaxTotal2023, string> TaxTotal2023Repository { get; }
        /// <summary>
        /// This and CityAllowanceLevel, HealthInsuranceFamily, EducationType and the two
        /// VacationCalculationMethods detail tables share the plain interface too, so they expose
        /// GetByIds and the serial-number helpers.
        /// </summary>
        IGenericRepository<SocialInsuranceJob, string> SocialInsuranceJobRepository { get; }
        IGenericAuditRepository<EmployeeGrade, int> EmployeeGradeRepository { get; }
        IGenericAuditRepository<Religion, byte> ReligionRepository { get; }
        /// <summary>
        /// HolidaysMap is the only table here with a long key.
        /// </summary>
        IGenericAuditRepository<HolidaysMap, long> HolidaysMapRepository { get; }
        IGenericAuditRepository<Guest, byte> GuestRepository { get; }
        IGenericAuditRepository<PenaltyCategories, int> PenaltyCategoriesRepository { get; }
        /// <summary>
        /// The short key caps PenaltiesList ids at 32767, and Faculty's ids likewise.
        /// </summary>
        IGenericAuditRepository<PenaltiesList, short> PenaltiesListRepository { get; }
        IGenericAuditRepository<BusDirections, int> BusDirectionsRepository { get; }
        IGenericAuditRepository<Cities, int> CitiesRepository { get; }
        IGenericAuditRepository<GroupBusDirection, int> GroupBusDirectionRepository { get; }
        IGenericRepository<CityAllowanceLevel, int> CityAllowanceLevelRepository { get; }
        /// <summary>
        /// The contract-group property is typed on SubContractGroups, so queries through it return
        /// that entity.
        /// </summary>
        IGenericAuditRepository<SubContractGroups, int> ContractGroupRepository { get; }
        IGenericAuditRepository<Contract, byte> ContractRepository { get; }
        IGenericAuditRepository<HealthIDType, int> HealthIDTypeRepository { get; }
        IGenericAuditRepository<Insurer, int> InsurerRepository { get; }
        IGenericAuditRepository<HealthInsuranceTypes, int> HealthInsuranceTypesRepository { get; }
        IGenericAuditRepository<DocumentsTypes, int> DocumentsTypesRepository { get; }
        IGenericRepository<HealthInsuranceFamily, int> HealthInsuranceFamilyRepository { get; }
        IGenericAuditRepository<InvestigationRelatedTypes, int> InvestigationRelatedTypesRepository { get; }
        IGenericAuditRepository<PromotionReason, byte> PromotionReasonRepository { get; }
        IGenericAuditRepository<Restaurant, int> RestaurantRepository { get; }
        IGenericAuditRepository<Military, byte> MilitaryRepository { get; }
        IGenericAuditRepository<Nationality, byte> NationalityRepository { get; }
        IGenericAuditRepository<MedicalType, int> MedicalTypeRepository { get; }
        IGenericAuditRepository<WorkQuitTypes, int> WorkQuitTypesRepository { get; }
        IGenericAuditRepository<RelativeTypes, int> RelativeTypesRepository { get; }
        IGenericAuditRepository<VacationType, byte> VacationTypeRepository { get; }
        IGenericAuditRepository<VacationCollectType, byte> VacationCollectTypeRepository { get; }
        IGenericAuditRepository<CentralVacationType, int> CentralVacationTypeRepository { get; }
        IGenericAuditRepository<DayRate, byte> DayRateRepository { get; }
        IGenericAuditRepository<GeneralTerminatedReason, int> GeneralTerminatedReasonRepository { get; }
        IGenericAuditRepository<KeepingType, int> KeepingTypeRepository { get; }
        /// <summary>
        /// Budget and the read repositories from Department to SecurityUser have no Add, Edit or
        /// Remove, and their GetById takes an int.
        /// </summary>
        IGenericReadRepository<Budget> BudgetRepository { get; }
        IGenericAuditRepository<Faculty, short> FacultyRepository { get; }
        IGenericAuditRepository<FineSpecialization, int> FineSpecializationRepository { get; }
        IGenericAuditRepository<Language, int> LanguageRepository { get; }
        IGenericAuditRepository<Specialization, int> SpecializationRepository { get; }
        IGenericAuditRepository<University, int> UniversityRepository { get; }
        IGenericRepository<EducationType, int> EducationTypeRepository { get; }
        IGenericAuditRepository<Qualification, int> QualificationRepository { get; }
        IGenericAuditRepository<Grade, int> GradeRepository { get; }
        IGenericAuditRepository<TimeScheduleType, int> TimeScheduleTypeRepository { get; }
        IGenericAuditRepository<VacationCalculationMethods, byte> VacationCalculationMethodsRepository { get; }
        IGenericRepository<VacationCalculationMethodsAnnualDiscount, int> VacationCalculationMethodsAnnualDiscountRepository { get; }
        IGenericRepository<VacationCalculationMethodsDetail, int> VacationCalculationMethodsDetailRepository { get; }
        /// <summary>
        /// Employees, penalties and promotions use their own repository interfaces, each generic
        /// but closed here over the concrete entity.
        /// </summary>
        IEmployeeRepo<Employee> EmployeeRepo { get; }
        IGenericReadRepository<Department> DepartmentRepository { get; }
        IGenericReadRepository<Division> DivisionRepository { get; }
        IGenericReadRepository<EmployeeGroup> EmployeeGroupRepository { get; }
        IGenericReadRepository<GeneralType> GeneralTypeRepository { get; }
        IGenericReadRepository<Level> LevelRepository { get; }
        IGenericReadRepository<Location> LocationRepository { get; }
        IGenericReadRepository<Position> PositionRepository { get; }
        IGenericReadRepository<Section> SectionRepository { get; }
        IGenericReadRepository<SecurityUserEmployee> SecurityUserEmployeeRepo { get; }
        /// <summary>
        /// SecurityUser resolves through the alias at the top to SharedKernel.Global.Entities, not
        /// DAL.HR.Entities.
        /// </summary>
        IGenericReadRepository<SecurityUser> SecurityUserRepo { get; }
        IPenaltiesRepo<Penalties> PenaltiesRepository { get; }
        IPromotionRepo<Promotion> PromotionRepository { get; }
        /// <summary>
        /// LeaveTransaction alone uses the navigation variant of the audited repository.
        /// </summary>
        IGenericAuditNavigationRepository<LeaveTransaction, int> LeaveTransactionRepository { get; }
        IGenericAuditRepository<ResignationReason, byte> ResignationReasonRepository { get; }
        IGenericAuditRepository<EmployeeResignationReason, int> EmployeeResignationReasonRepository { get; }
        IGenericAuditRepository<Keeping, int> KeepingRepository { get; }
        /// <summary>
        /// The Entities.Personal prefix picks these types from that sub-namespace, apart from the
        /// other entities.
        /// </summary>
        IGenericAuditRepository<Entities.Personal.ChangeMaritalStatus, int> ChangeMaritalStatusRepository { get; }
        IGenericAuditRepository<HealthCard, int> HealthCardRepository { get; }
        IGenericAuditRepository<EmployeeHealthIDCard, int> EmployeeHealthIDCardRepository { get; }
        IGenericAuditRepository<EmployeeCriminalInvestigation, int> EmployeeCriminalInvestigationRepository { get; }
        IGenericAuditRepository<ContractsRenewal, int> ContractsRenewalRepository { get; }
        /// <summary>
        /// Named for labour-office receipts but typed on WorkCube; the LaporOfficeReceipt privilege
        /// constants share this name.
        /// </summary>
        IGenericAuditRepository<Entities.Personal.WorkCube, int> LaporOfficeReceiptRepository { get; }
        IGenericAuditRepository<Entities.Personal.MilitaryData, int> MilitaryDataRepository { get; }
        /// <summary>
        /// These two are not entity repositories: one answers closing-period queries, the other
        /// reads config values.
        /// </summary>
        IHRCommonRepo HRCommonRepo { get; }
        IConfigParametersRepo ConfigParametersRepo { get; }
    }
}
