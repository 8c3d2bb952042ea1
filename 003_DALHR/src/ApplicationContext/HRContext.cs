/*
 * Gives Entity Framework Core access to the HR database: it sets the connection, builds the model
 * and exposes one DbSet per mapped entity. Each instance gets its connection and lazy-loading
 * proxies in OnConfiguring, and EF builds the model once through OnModelCreating. That method
 * first maps five shared tables that migrations must leave alone, then applies the entity
 * configurations. GetSqlQueryScalar runs raw SQL on the context's own connection. The static ops
 * field holds options built separately from the application settings, so code can create a context
 * without dependency injection.
 */
using System.Linq.Expressions;
using DAL.HR.Configurations;
using DAL.HR.DbConfiguration;
using DAL.HR.DbConfiguration.BasicData;
using DAL.HR.Entities;
using DAL.HR.Entities.Personal;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using SharedKernel.DAL.DbConfiguration;
using SharedKernel.Global.Entities;
using SqlServerStandIn;

namespace DAL.HR.ApplicationContext;

/// <summary>
/// The primary constructor hands the options straight to DbContext, so a DI registration or
/// HRContext.ops.DbOptions can both supply them; OnConfiguring still runs after that and adds its
/// own settings.
/// </summary>
public class HRContext
(
    DbContextOptions<HRContext> options
                             ) : DbContext(options)
{
    /// <summary>
    /// EF Core calls this for every new context instance, even when options came through the
    /// constructor, so these settings are layered on top of whatever the caller supplied.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        base.OnConfiguring(optionsBuilder);
        // Lazy-loading proxies load a navigation property the first time it is read, but only
        // while the context is alive; entity navigations must be virtual for the proxies to
        // intercept them.
        optionsBuilder.UseLazyLoadingProxies();
        // The connection comes from ConnectionManager.BranchConnectionString at the moment each
        // context is configured, not from the OptionsBuild settings used by the static ops field.
        optionsBuilder.UseSqlServerOrStandIn(ConnectionManager.BranchConnectionString);
    }

    /// <summary>
    /// EF runs this once per context type and caches the model, so changes here only take effect in
    /// a new process.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Runs before the assembly scan and the explicit list, so the five shared tables are
        // mapped and marked as excluded before the other configurations run.
        SkipTablesNotMigrated(modelBuilder);

        // Scans this assembly for every IEntityTypeConfiguration<T> class with a parameterless
        // constructor and applies each one.
        modelBuilder.ApplyConfigurationsFromAssembly(typeof(HRContext).Assembly);

        // The explicit calls below apply configurations again after the scan. Fluent settings are
        // additive, and where two calls set the same facet, the later one wins. Keep this order in
        // mind when a mapping seems to ignore an earlier setting.
        modelBuilder.ApplyConfiguration(new SocialInsuranceJobConfig());
        modelBuilder.ApplyConfiguration(new DayRateConfig());
        modelBuilder.ApplyConfiguration(new CityAllowanceLevelConfig());
        modelBuilder.ApplyConfiguration(new ReligionConfig());
        modelBuilder.ApplyConfiguration(new HolidaysMapConfig());
        modelBuilder.ApplyConfiguration(new GuestConfig());
        modelBuilder.ApplyConfiguration(new BusDirectionsConfig());
        modelBuilder.ApplyConfiguration(new PenaltyCategoriesConfig());
        modelBuilder.ApplyConfiguration(new PenaltiesListConfig());
        modelBuilder.ApplyConfiguration(new InsurerConfig());
        modelBuilder.ApplyConfiguration(new CitiesConfig());
        modelBuilder.ApplyConfiguration(new VacationTypeConfig());
        modelBuilder.ApplyConfiguration(new GroupBusDirectionConfig());
        modelBuilder.ApplyConfiguration(new SubContractGroupsConfig());
        modelBuilder.ApplyConfiguration(new ContractConfig());
        modelBuilder.ApplyConfiguration(new HealthIDTypeConfig());
        modelBuilder.ApplyConfiguration(new HealthInsuranceFamilyConfig());
        modelBuilder.ApplyConfiguration(new HealthInsuranceTypesConfig());
        modelBuilder.ApplyConfiguration(new DocumentsTypesConfig());
        modelBuilder.ApplyConfiguration(new InvestigationRelatedTypesConfig());
        modelBuilder.ApplyConfiguration(new MilitaryConfig());
        modelBuilder.ApplyConfiguration(new PromotionReasonConfig());
        modelBuilder.ApplyConfiguration(new NationalityConfig());
        modelBuilder.ApplyConfiguration(new RestaurantConfig());
        modelBuilder.ApplyConfiguration(new MedicalTypeConfig());
        modelBuilder.ApplyConfiguration(new WorkQuitTypesConfig());
        modelBuilder.ApplyConfiguration(new RelativeTypesConfig());
        modelBuilder.ApplyConfiguration(new VacationCollectTypeConfig());
        modelBuilder.ApplyConfiguration(new CentralVacationTypeConfig());
        modelBuilder.ApplyConfiguration(new EmployeeGradeConfig());
        modelBuilder.ApplyConfiguration(new FacultyConfig());
        modelBuilder.ApplyConfiguration(new FineSpecializationConfig());
        modelBuilder.ApplyConfiguration(new LanguageConfig());
        modelBuilder.ApplyConfiguration(new SpecializationConfig());
        modelBuilder.ApplyConfiguration(new UniversityConfig());
        modelBuilder.ApplyConfiguration(new GradeConfig());
        modelBuilder.ApplyConfiguration(new QualificationConfig());
        modelBuilder.ApplyConfiguration(new EducationTypeConfig());
        modelBuilder.ApplyConfiguration(new BankAccountTypeConfig());
        modelBuilder.ApplyConfiguration(new BonusTypeConfig());
        modelBuilder.ApplyConfiguration(new BonusGiftConfig());
        modelBuilder.ApplyConfiguration(new InstallmentTypeConfig());
        modelBuilder.ApplyConfiguration(new MaritalStatusConfig());
        modelBuilder.ApplyConfiguration(new PayrollGroupConfig());
        modelBuilder.ApplyConfiguration(new CurrencyConfig());
        modelBuilder.ApplyConfiguration(new PensionConfig());
        modelBuilder.ApplyConfiguration(new TaxSheetConfig());
        modelBuilder.ApplyConfiguration(new BankFileDesignConfig());
        modelBuilder.ApplyConfiguration(new BankConfig());
        modelBuilder.ApplyConfiguration(new BasisConfig());
        modelBuilder.ApplyConfiguration(new SalaryDetailConfig());
        modelBuilder.ApplyConfiguration(new SocialInsuranceConfig());
        modelBuilder.ApplyConfiguration(new InsuranceTypeConfig());
        modelBuilder.ApplyConfiguration(new VacationCalculationMethodsConfig());
        modelBuilder.ApplyConfiguration(new TimeScheduleTypeConfig());
        modelBuilder.ApplyConfiguration(new VacationCalculationMethodsAnnualDiscountConfig());
        modelBuilder.ApplyConfiguration(new VacationCalculationMethodsDetailConfig());
        modelBuilder.ApplyConfiguration(new DepartmentConfig());
        modelBuilder.ApplyConfiguration(new DivisionConfig());
        modelBuilder.ApplyConfiguration(new EmployeeConfig());
        modelBuilder.ApplyConfiguration(new EmployeesExtendConfig());
        modelBuilder.ApplyConfiguration(new EmployeeGroupConfig());
        modelBuilder.ApplyConfiguration(new GeneralTypeConfig());
        modelBuilder.ApplyConfiguration(new LevelConfig());
        modelBuilder.ApplyConfiguration(new PositionConfig());
        modelBuilder.ApplyConfiguration(new SectionConfig());
        modelBuilder.ApplyConfiguration(new LocationConfig());
        modelBuilder.ApplyConfiguration(new Org4Config());
        modelBuilder.ApplyConfiguration(new Org5Config());
        modelBuilder.ApplyConfiguration(new Org6Config());
        modelBuilder.ApplyConfiguration(new Org7Config());
        modelBuilder.ApplyConfiguration(new Org8Config());
        modelBuilder.ApplyConfiguration(new Org9Config());
        modelBuilder.ApplyConfiguration(new ClosingConfig());
        modelBuilder.ApplyConfiguration(new PromotionConfig());
        modelBuilder.ApplyConfiguration(new SalaryDetailOldConfig());
        modelBuilder.ApplyConfiguration(new PenaltiesConfig());
        modelBuilder.ApplyConfiguration(new LeaveTransactionConfig());
        modelBuilder.ApplyConfiguration(new ResignationReasonConfig());
        modelBuilder.ApplyConfiguration(new GeneralTerminatedReasonConfig());
        modelBuilder.ApplyConfiguration(new EmployeeResignationReasonConfig());
        modelBuilder.ApplyConfiguration(new KeepingConfig());
        modelBuilder.ApplyConfiguration(new KeepingTypeConfig());
        modelBuilder.ApplyConfiguration(new BudgetConfig());
    }

    /// <summary>
    /// Each DbSet is assigned by the DbContext base constructor. Its property name matters only to
    /// code that uses it, because the table names come from the configurations.
    /// </summary>
    public virtual DbSet<AppModule> AppModules { get; set; }
    public virtual DbSet<ConfigParameter> ConfigParameters { get; set; }
    public virtual DbSet<HRStatus> HRStatuses { get; set; }
    /// <summary>
    /// SecurityUser here and SecurityUsers further down both expose the same SecurityUser entity
    /// set, so queries and tracked changes through either one are the same.
    /// </summary>
    public virtual DbSet<SecurityUser> SecurityUser { get; set; }
    public virtual DbSet<SystemMenu> SystemMenu { get; set; }
    public virtual DbSet<Religion> Religions { get; set; }
    public virtual DbSet<HolidaysMap> HolidaysMaps { get; set; }
    public virtual DbSet<Guest> Guests { get; set; }
    public virtual DbSet<BusDirections> BusDirectionss { get; set; }
    public virtual DbSet<PenaltyCategories> PenaltyCategoriess { get; set; }
    public virtual DbSet<PenaltiesList> PenaltiesLists { get; set; }
    public virtual DbSet<Insurer> Insurers { get; set; }
    public virtual DbSet<Cities> Citiess { get; set; }
    public virtual DbSet<VacationType> VacationTypes { get; set; }

    public virtual DbSet<GroupBusDirection> GroupBusDirections { get; set; }
    public virtual DbSet<SubContractGroups> SubContractGroupss { get; set; }
    public virtual DbSet<Contract> Contracts { get; set; }
    public virtual DbSet<HealthIDType> HealthIDTypes { get; set; }
    public virtual DbSet<HealthInsuranceFamily> HealthInsuranceFamilys { get; set; }
    public virtual DbSet<HealthInsuranceTypes> HealthInsuranceTypess { get; set; }
    public virtual DbSet<DocumentsTypes> DocumentsTypess { get; set; }
    public virtual DbSet<InvestigationRelatedTypes> InvestigationRelatedTypess { get; set; }
    public virtual DbSet<Military> Militarys { get; set; }
    public virtual DbSet<PromotionReason> PromotionReasons { get; set; }
    public virtual DbSet<Nationality> Nationalitys { get; set; }
    public virtual DbSet<Restaurant> Restaurants { get; set; }
    public virtual DbSet<MedicalType> MedicalTypes { get; set; }
    public virtual DbSet<WorkQuitTypes> WorkQuitTypess { get; set; }
    public virtual DbSet<RelativeTypes> RelativeTypess { get; set; }
    public virtual DbSet<VacationCollectType> VacationCollectTypes { get; set; }
    public virtual DbSet<CentralVacationType> CentralVacationTypes { get; set; }
    public virtual DbSet<ResignationReason> ResignationReasons { get; set; }
    public virtual DbSet<GeneralTerminatedReason> GeneralTerminatedReasons { get; set; }
    public virtual DbSet<EmployeeResignationReason> EmployeeResignationReasons { get; set; }
    public virtual DbSet<Keeping> Keepings { get; set; }
    public virtual DbSet<HealthCard> HealthCards { get; set; }
    public virtual DbSet<KeepingType> KeepingTypes { get; set; }
    public virtual DbSet<Faculty> Faculties { get; set; }
    public virtual DbSet<FineSpecialization> FineSpecializations { get; set; }
    public virtual DbSet<Language> Languages { get; set; }
    public virtual DbSet<Specialization> Specializations { get; set; }
    public virtual DbSet<University> Universities { get; set; }
    public virtual DbSet<Grade> Grades { get; set; }
    public virtual DbSet<Qualification> Qualifications { get; set; }
    public virtual DbSet<EducationType> EducationTypes { get; set; }
    public virtual DbSet<Basis> Basises { get; set; }
    public virtual DbSet<BankAccountType> BankAccountTypes { get; set; }
    public virtual DbSet<BonusType> BonusTypes { get; set; }
    public virtual DbSet<BonusGift> BonusGifts { get; set; }
    public virtual DbSet<InstallmentType> InstallmentTypes { get; set; }
    public virtual DbSet<MaritalStatus> MaritalStatuss { get; set; }
    public virtual DbSet<PayrollGroup> PayrollGroups { get; set; }
    public virtual DbSet<Currency> Currencies { get; set; }
    public virtual DbSet<Pension> Pensions { get; set; }
    public virtual DbSet<TaxSheet> TaxSheets { get; set; }
    public virtual DbSet<BankFileDesign> BankFileDesigns { get; set; }
    public virtual DbSet<Bank> Banks { get; set; }
    public virtual DbSet<SalaryDetail> SalaryDetails { get; set; }
    public virtual DbSet<SocialInsurance> SocialInsurances { get; set; }
    public virtual DbSet<CalculateType> CalculateTypes { get; set; }
    public virtual DbSet<SpecialRegister> SpecialRegisters { get; set; }
    public virtual DbSet<Account> Accounts { get; set; }
    public virtual DbSet<TaxSheetBand> TaxSheetBands { get; set; }
    public virtual DbSet<SystemPayment> SystemPayments { get; set; }
    public virtual DbSet<TaxTotal2023> TaxTotal2023s { get; set; }
    public virtual DbSet<VacationCalculationMethods> VacationCalculationMethods { get; set; }
    public virtual DbSet<TimeScheduleType> TimeScheduleTypes { get; set; }

    public virtual DbSet<VacationCalculationMethodsAnnualDiscount> VacationCalculationMethodsAnnualDiscounts { get; set; }

    public virtual DbSet<VacationCalculationMethodsDetail> VacationCalculationMethodsDetails { get; set; }

    public virtual DbSet<Department> Departments { get; set; }
    public virtual DbSet<Division> Divisions { get; set; }
    public virtual DbSet<Employee> Employees { get; set; }
    public virtual DbSet<EmployeesExtend> EmployeesExtends { get; set; }
    public virtual DbSet<EmployeeGroup> EmployeeGroups { get; set; }
    public virtual DbSet<GeneralType> GeneralTypes { get; set; }
    public virtual DbSet<Level> Levels { get; set; }
    public virtual DbSet<Position> Positions { get; set; }
    public virtual DbSet<Section> Sections { get; set; }
    public virtual DbSet<Location> Locations { get; set; }
    public virtual DbSet<Org4> Org4s { get; set; }
    public virtual DbSet<Org5> Org5s { get; set; }
    public virtual DbSet<Org6> Org6s { get; set; }
    public virtual DbSet<Org7> Org7s { get; set; }
    public virtual DbSet<Org8> Org8s { get; set; }
    public virtual DbSet<Org9> Org9s { get; set; }
    public virtual DbSet<Closing> Closings { get; set; }
    public virtual DbSet<SecurityUser> SecurityUsers { get; set; }
    public virtual DbSet<SecurityUserEmployee> SecurityUserEmployees { get; set; }
    public virtual DbSet<Promotion> Promotions { get; set; }
    public virtual DbSet<SalaryDetailOld> SalaryDetailsOld { get; set; }
    public virtual DbSet<ContractsRenewal> ContractsRenewals { get; set; }
    public virtual DbSet<EmployeeHealthIDCard> EmployeeHealthIDCards { get; set; }

    public virtual DbSet<EmployeeCriminalInvestigation> EmployeeCriminalInvestigations { get; set; }

    /// <summary>
    /// City here is a separate entity type from Cities, which Citiess exposes; mind which one a
    /// query needs.
    /// </summary>
    public virtual DbSet<City> Cities { get; set; }

    /// <summary>
    /// Inside namespace DAL.HR.ApplicationContext, the qualified name Entities.Budget resolves to
    /// DAL.HR.Entities.Budget.
    /// </summary>
    public virtual DbSet<Entities.Budget> Budgets { get; set; }
    public virtual DbSet<Penalties> Penalties { get; set; }
    public virtual DbSet<LeaveTransaction> LeaveTransactions { get; set; }
    public virtual DbSet<ChangeMaritalStatus> ChangeMaritalStatuses { get; set; }
    public virtual DbSet<WorkCube> WorkCubes { get; set; }
    public virtual DbSet<MilitaryData> MilitaryDatas { get; set; }

    /// <summary>
    /// Public and static so that any ModelBuilder can reuse these mappings. Each entity first gets
    /// its usual configuration, and then ToTable sets its table name with ExcludeFromMigrations.
    /// The table stays queryable, but generated migrations never create, alter or drop it.
    /// </summary>
    public static void SkipTablesNotMigrated(ModelBuilder modelBuilder)
    {
        modelBuilder.ApplyConfiguration(new AppModuleConfig());
        // Calling ToTable after the configuration means this table name overrides any name the
        // configuration set for AppModule. The same pattern repeats for the four entities below.
        modelBuilder.Entity<AppModule>().ToTable("AppModule", t => { t.ExcludeFromMigrations(); });
        modelBuilder.ApplyConfiguration(new ConfigParameterConfig());
        modelBuilder.Entity<ConfigParameter>().ToTable("ConfigParameter", t => { t.ExcludeFromMigrations(); });
        modelBuilder.ApplyConfiguration(new HRStatusConfig());
        modelBuilder.Entity<HRStatus>().ToTable("HRStatus", t => { t.ExcludeFromMigrations(); });
        modelBuilder.ApplyConfiguration(new SystemMenuConfig());
        modelBuilder.Entity<SystemMenu>().ToTable("SystemMenu", t => { t.ExcludeFromMigrations(); });
        modelBuilder.ApplyConfiguration(new SecurityUserConfig());
        modelBuilder.Entity<SecurityUser>().ToTable("SecurityUser", t => { t.ExcludeFromMigrations(); });
    }

    /// <summary>
    /// Runs the given SQL text exactly as passed, with no parameters, and returns the first column
    /// of the first row. ExecuteScalar returns null when there are no rows and DBNull.Value when
    /// that cell is SQL NULL, so callers must handle both.
    /// </summary>
    public object GetSqlQueryScalar(string query)
    {
        // The command is built from the context's own DbConnection, so it uses the same server and
        // database as EF queries.
        var connectionInstance = Database.GetDbConnection().CreateCommand();
        connectionInstance.CommandText = query;

        // Database.OpenConnection opens the connection if it is closed and leaves it open, managed
        // by the context, until CloseConnection is called or the context is disposed.
        // ExecuteScalar would throw on a closed connection.
        Database.OpenConnection();

        var queryResult = connectionInstance.ExecuteScalar();
        return queryResult;
    }

    /// <summary>
    /// Built once, during type initialization of HRContext, and shared by all callers. If
    /// AppConfiguration or the provider setup throws here, later uses of HRContext fail with a
    /// TypeInitializationException that wraps the error.
    /// </summary>
    public static OptionsBuild ops = new OptionsBuild();

    /// <summary>
    /// Builds HRContext options outside dependency injection, from the connection string held in
    /// AppConfiguration.
    /// </summary>
    public class OptionsBuild
    {
        /// <summary>
        /// Kept after construction, but changes made to it later do not flow into DbOptions, which
        /// was captured once.
        /// </summary>
        public DbContextOptionsBuilder<HRContext> OpsBuilder { get; set; }
        /// <summary>
        /// The options to pass to new HRContext(...); they are a snapshot of OpsBuilder taken at
        /// the end of the constructor.
        /// </summary>
        public DbContextOptions<HRContext> DbOptions { get; set; }


        /// <summary>
        /// Private, so the settings object is read only inside the constructor.
        /// </summary>
        private AppConfiguration Setting { get; set; }

        /// <summary>
        /// Order matters: the provider must be configured on OpsBuilder before Options is read,
        /// otherwise DbOptions would carry no connection.
        /// </summary>
        public OptionsBuild()
        {
            Setting = new AppConfiguration();
            OpsBuilder = new DbContextOptionsBuilder<HRContext>();
            // Uses the SqlConnectionString setting from AppConfiguration, which may differ from
            // the branch connection string that OnConfiguring applies.
            OpsBuilder.UseSqlServerOrStandIn(Setting.SqlConnectionString);

            // Options are immutable, so this stores the builder's current options object as it is
            // now.
            DbOptions = OpsBuilder.Options;
        }


    }
}
