/*
 * Fills the dependency-injection container with the HR module's FluentValidation validators and
 * application services through two extension methods the host calls on its IServiceCollection.
 * AddValidator hands off to two private helpers that bind each DTO type to its IValidator<T>
 * implementation as transient. AddAppServices registers the unit of work, the integration manager
 * and the common HR service as scoped, then hands off to two helpers for the remaining scoped
 * services. Nothing is resolved here; descriptors only take effect once the container is built, so
 * the two public methods may be called in either order before that.
 */
using BLL.HR._IAppServices;
using BLL.HR._IAppServices.BasicData.HumanResource;
using BLL.HR._IAppServices.Personal;
using BLL.HR.AppServices;
using BLL.HR.AppServices.BasicData.HumanResource;
using BLL.HR.AppServices.BasicData.Payroll;
using BLL.HR.AppServices.Personal;
using DAL.HR;
using DAL.HR.models;
using FluentValidation;
using Microsoft.Extensions.DependencyInjection;
using Models.HR;
using Models.HR.BasicData.HumanResource;
using Models.HR.Personal;
using DALTATO.Integration;

namespace API.HR;

/// <summary>
/// Static so its public methods can act as extension methods on IServiceCollection; it keeps no
/// state, and each call only appends descriptors to the collection passed in.
/// </summary>
public static class StartupDependencyInjection
{
    /// <summary>
    /// Calling this twice adds every validator a second time; Microsoft's container then returns
    /// the last registration for a single IValidator&lt;T&gt;, while an
    /// IEnumerable&lt;IValidator&lt;T&gt;&gt; consumer receives both copies.
    /// </summary>
    public static void AddValidator(this IServiceCollection services)
    {
        // The two helpers register disjoint DTO types, so swapping these calls changes nothing at
        // resolution time.
        AddBasicDataValidator(services);
        AddPersonalValidator(services);
    }

    /// <summary>
    /// Must run before the container is built; a controller or service whose constructor asks for
    /// an interface not registered through here fails activation with an InvalidOperationException.
    /// </summary>
    public static void AddAppServices(this IServiceCollection services)
    {
        // Scoped, so every service resolved within one scope, such as a single web request, that
        // asks for IUnitOfWork gets the same instance and sees the same state; if the class is
        // disposable, the container disposes it when that scope ends.
        services.AddScoped(typeof(IUnitOfWork), typeof(UnitOfWork));
        // Kept scoped like the unit of work; switching it to a singleton would let it hold any
        // scoped dependency it takes beyond the scope that dependency belongs to.
        services.AddScoped(typeof(IIntegrationManagerForCore), typeof(IntegrationManagerForCore));
        // Placed before the helper calls only for grouping; registration order matters only if the
        // same interface is registered again, where the later entry wins for single resolution.
        services.AddScoped(typeof(IHRCommonAppService), typeof(HRCommonAppService));
        
        // Every interface across both helpers is distinct, so the order of these two calls has no
        // effect on which implementation is resolved.
        AddBasicDataAppServices(services);
        AddPersonalAppServices(services);
    }

    /// <summary>
    /// Transient means every resolution builds a new validator, so a validator must not rely on
    /// state carried between validations. Each DTO needs its own line here: a validator class that
    /// is never added through this method is not registered by it, and resolving
    /// IValidator&lt;T&gt; for that DTO then fails.
    /// </summary>
    private static void AddPersonalValidator(IServiceCollection services)
    {
        // The container matches the closed generic type exactly, so this validator serves only
        // IValidator<EmployeeSaveDto> and not a request keyed by a base or derived DTO type.
        services.AddTransient<IValidator<EmployeeSaveDto>, EmployeeValidator>();
        services.AddTransient<IValidator<LeaveTransactionSaveDto>, LeaveTransactionValidator>();
        services.AddTransient<IValidator<PenaltiesSaveDto>, PenaltiesValidator>();
        services.AddTransient<IValidator<EmployeeResignationReasonSaveDto>, EmployeeResignationReasonReasonValidator>();
        services.AddTransient<IValidator<KeepingSaveDto>, KeepingValidator>();
        services.AddTransient<IValidator<HealthCardSaveDto>, HealthCardValidator>();
        services.AddTransient<IValidator<ChangeMaritalStatusSaveDto>, ChangeMaritalStatusValidator>();
        services.AddTransient<IValidator<ContractsRenewalSaveDto>, ContractsRenewaValidator>();
        services.AddTransient<IValidator<WorkCubeSaveDto>, WorkCubeValidator>();
        services.AddTransient<IValidator<MilitaryDataSaveDto>, MilitaryDataValidator>();
        // EmployeeGradeDto is validated in this personal list, while IEmployeeGradeAppService is
        // registered in the basic-data helper; the validator lists and service lists are grouped
        // independently.
        services.AddTransient<IValidator<EmployeeGradeDto>, EmployeeGradeValidator>();
        services.AddTransient<IValidator<EmployeeHealthIDCardSaveDto>, EmployeeHealthIDCardValidator>();
        services.AddTransient<IValidator<EmployeeCriminalInvestigationSaveDto>, EmployeeCriminalInvestigationValidator>();
        // Registered for the select DTO rather than a save DTO, so a caller must request
        // IValidator<PromotionSelectDto> to get it.
        services.AddTransient<IValidator<PromotionSelectDto>, PromotionSelectValidator>();
    }

    /// <summary>
    /// Validators for reference data across HR and payroll lookups such as banks, currencies, tax
    /// sheets and pensions, with the same transient lifetime and one-line-per-DTO rule as the
    /// personal list.
    /// </summary>
    private static void AddBasicDataValidator(IServiceCollection services)
    {
        services.AddTransient<IValidator<ReligionDto>, ReligionValidator>();
        services.AddTransient<IValidator<HolidaysMapDto>, HolidaysMapValidator>();
        services.AddTransient<IValidator<GuestDto>, GuestValidator>();
        services.AddTransient<IValidator<PenaltyCategoriesDto>, PenaltyCategoriesValidator>();
        services.AddTransient<IValidator<PenaltiesListDto>, PenaltiesListValidator>();
        services.AddTransient<IValidator<BusDirectionsDto>, BusDirectionsValidator>();
        services.AddTransient<IValidator<CitiesDto>, CitiesValidator>();
        // Only the DTO type binds a validator, so SubContractValidator is what any
        // IValidator<SubContractGroupsDto> request receives regardless of the class name.
        services.AddTransient<IValidator<SubContractGroupsDto>, SubContractValidator>();
        services.AddTransient<IValidator<ContractDto>, ContractValidator>();
        services.AddTransient<IValidator<HealthIDTypeDto>, HealthIDTypeValidator>();
        services.AddTransient<IValidator<InsurerDto>, InsurerValidator>();
        services.AddTransient<IValidator<InvestigationRelatedTypeDto>, InvestigationRelatedTypesValidator>();
        services.AddTransient<IValidator<DocumentsTypesDto>, DocumentsTypesValidator>();
        services.AddTransient<IValidator<MilitaryDto>, MilitaryValidator>();
        services.AddTransient<IValidator<NationalityDto>, NationalityValidator>();
        services.AddTransient<IValidator<PromotionReasonDto>, PromotionReasonsValidator>();
        services.AddTransient<IValidator<MedicalTypeDto>, MedicalTypeValidator>();
        services.AddTransient<IValidator<QualificationDto>, QualificationValidator>();
        services.AddTransient<IValidator<VacationTypeDto>, VacationTypeValidator>();
        services.AddTransient<IValidator<GeneralTerminatedReasonDto>, GeneralTerminatedReasonValidator>();
        services.AddTransient<IValidator<KeepingTypeDto>, KeepingTypeValidator>();
        services.AddTransient<IValidator<ResignationReasonSaveDto>, ResignationReasonValidator>();
        services.AddTransient<IValidator<FineSpecializationDto>, FineSpecializationValidator>();
        services.AddTransient<IValidator<GradeDto>, GradeValidator>();
        services.AddTransient<IValidator<LanguageDto>, LanguageValidator>();
        services.AddTransient<IValidator<SpecializationDto>, SpecializationValidator>();
        services.AddTransient<IValidator<BankAccountTypeDto>, BankAccountTypeValidator>();
        services.AddTransient<IValidator<BonusTypeDto>, BonusTypeValidator>();
        services.AddTransient<IValidator<InstallmentTypeDto>, InstallmentTypeValidator>();
        services.AddTransient<IValidator<MaritalStatusDto>, MaritalStatusValidator>();
        services.AddTransient<IValidator<PayrollGroupDto>, PayrollGroupValidator>();
        services.AddTransient<IValidator<CurrencyDto>, CurrencyValidator>();
        services.AddTransient<IValidator<PensionDto>, PensionValidator>();
        services.AddTransient<IValidator<TaxSheetDto>, TaxSheetValidator>();
        services.AddTransient<IValidator<BankDto>, BankValidator>();
        services.AddTransient<IValidator<BankFileDesignDto>, BankFileDesignValidator>();
        services.AddTransient<IValidator<TimeScheduleTypeDto>, TimeScheduleTypeValidator>();
        // Vacation calculation methods have three validators, one each for the annual-discount
        // DTO, the detail DTO and the master DTO, so each level is checked through its own
        // IValidator<T> and a new level needs its own registration.
        services.AddTransient<IValidator<VacationCalculationMethodsAnnualDiscountDto>, VacationCalculationMethodsAnnualDiscountValidator>();
        services.AddTransient<IValidator<VacationCalculationMethodsDetailDto>, VacationCalculationMethodsDetailValidator>();
        services.AddTransient<IValidator<VacationCalculationMethodsDto>, VacationCalculationMethodsValidator>();
        services.AddTransient<IValidator<FacultyDto>, FacultyValidator>();
        services.AddTransient<IValidator<UniversityDto>, UniversityValidator>();
        services.AddTransient<IValidator<WorkQuitTypesDto>, WorkQuitTypesValidator>();
        services.AddTransient<IValidator<RelativeTypesDto>, RelativeTypesValidator>();
        services.AddTransient<IValidator<RestaurantDto>, RestaurantValidator>();
        services.AddTransient<IValidator<CentralVacationTypeDto>, CentralVacationTypeValidator>();
        services.AddTransient<IValidator<VacationCollectTypeDto>, VacationCollectTypeValidator>();
        services.AddTransient<IValidator<DayRateDto>, DayRateValidator>();
        services.AddTransient<IValidator<HealthInsuranceTypeDto>, HealthInsuranceTypeValidator>();
        services.AddTransient<IValidator<InsuranceTypeDto>, InsuranceTypeValidator>();
    }

    /// <summary>
    /// Employee transaction services, all scoped: each is created at most once per scope, and any
    /// that depend on IUnitOfWork share that scope's single instance with the others.
    /// </summary>
    private static void AddPersonalAppServices(IServiceCollection services)
    {
        // The non-generic AddScoped(Type, Type) overload is not checked at compile time; if the
        // class does not implement the interface, the problem surfaces only when the container is
        // built or the service is resolved.
        services.AddScoped(typeof(IEmployeeAppService), typeof(EmployeeAppService));
        services.AddScoped(typeof(IPenaltiesAppService), typeof(PenaltiesAppService));
        services.AddScoped(typeof(IPromotionAppService), typeof(PromotionAppService));
        services.AddScoped(typeof(IEmployeeHealthIDCardAppService), typeof(EmployeeHealthIDCardAppService));
        services.AddScoped(typeof(IEmployeeCriminalInvestigationAppService), typeof(EmployeeCriminalInvestigationAppService));
        services.AddScoped(typeof(ILeaveTransactionAppService), typeof(LeaveTransactionAppService));
        services.AddScoped(typeof(IKeepingAppService), typeof(KeepingAppService));
        services.AddScoped(typeof(IEmployeeResignationAppService), typeof(EmployeeResignationAppService));
        services.AddScoped(typeof(IHealthCardAppService), typeof(HealthCardAppService));
        services.AddScoped(typeof(IChangeMaritalStatusAppService), typeof(ChangeMaritalStatusAppService));
        services.AddScoped(typeof(IContractsRenewalAppService), typeof(ContractsRenewalAppService));
        services.AddScoped(typeof(ILaporOfficeReceiptAppService), typeof(LaporOfficeReceiptAppService));
        services.AddScoped(typeof(IMilitaryDataAppService), typeof(MilitaryDataAppService));
    }

    /// <summary>
    /// Lookup and payroll reference services, all scoped. Several interfaces pair with classes
    /// named differently, such as IPenaltyCategoriesAppService with PenaltyCategoriesService,
    /// IHolidaysMapsServices with HolidaysMapServices and ITimeScheduleTypeAppService with
    /// TimeScheduleTypeService, so search by interface when locating an implementation.
    /// </summary>
    private static void AddBasicDataAppServices(IServiceCollection services)
    {
        services.AddScoped(typeof(ISocialInsuranceJobAppService), typeof(SocialInsuranceJobAppService));
        services.AddScoped(typeof(IEmployeeGradeAppService), typeof(EmployeeGradeAppService));
        services.AddScoped(typeof(IReligionAppService), typeof(ReligionAppService));
        services.AddScoped(typeof(IHolidaysMapsServices), typeof(HolidaysMapServices));
        services.AddScoped(typeof(IGuestAppService), typeof(GuestAppService));
        services.AddScoped(typeof(IPenaltyCategoriesAppService), typeof(PenaltyCategoriesService));
        services.AddScoped(typeof(IPenaltiesListService), typeof(PenaltiesListService));
        services.AddScoped(typeof(IBusDirectionsAppService), typeof(BusDirectionsAppService));
        services.AddScoped(typeof(ICitiesAppService), typeof(CitiesAppService));
        services.AddScoped(typeof(IContractGroupsAppService), typeof(ContractGroupsAppService));
        services.AddScoped(typeof(IContractAppService), typeof(ContractAppService));
        services.AddScoped(typeof(IHealthIDTypeAppService), typeof(HealthIDTypeAppService));
        services.AddScoped(typeof(IInsurerTypesAppService), typeof(InsurerTypesAppService));
        services.AddScoped(typeof(IHealthInsuranceTypeAppService), typeof(HealthInsuranceTypeAppService));
        services.AddScoped(typeof(IDocumentsTypesAppService), typeof(DocumentsTypesAppService));
        services.AddScoped(typeof(IInvestigationRelatedTypeAppService), typeof(InvestigationRelatedTypeAppService));
        services.AddScoped(typeof(IMilitaryAppService), typeof(MilitaryAppService));
        services.AddScoped(typeof(INationalityAppService), typeof(NationalityAppService));
        services.AddScoped(typeof(IPromotionReasonAppService), typeof(PromotionReasonAppService));
        services.AddScoped(typeof(IRestaurantAppService), typeof(RestaurantAppService));
        services.AddScoped(typeof(IRelativeTypesAppService), typeof(RelativeTypesAppService));
        services.AddScoped(typeof(IMedicalTypeAppService), typeof(MedicalTypeAppService));
        services.AddScoped(typeof(IWorkQuitTypesAppService), typeof(WorkQuitTypesAppService));
        services.AddScoped(typeof(IVacationTypeAppService), typeof(VacationTypeAppService));
        services.AddScoped(typeof(IVacationCollectTypeAppService), typeof(VacationCollectTypeAppService));
        services.AddScoped(typeof(ICentralVacationTypeAppService), typeof(CentralVacationTypeAppService));
        services.AddScoped(typeof(IDayRateAppService), typeof(DayRateAppService));
        services.AddScoped(typeof(IGeneralTerminatedReasonAppService), typeof(GeneralTerminatedReasonAppService));
        services.AddScoped(typeof(IKeepingTypeAppService), typeof(KeepingTypeAppService));
        services.AddScoped(typeof(IResignationReasonAppService), typeof(ResignationReasonAppService));
        services.AddScoped(typeof(IFacultyAppService), typeof(FacultyAppService));
        services.AddScoped(typeof(IFineSpecializationAppService), typeof(FineSpecializationAppService));
        services.AddScoped(typeof(ILanguageAppService), typeof(LanguageAppService));
        services.AddScoped(typeof(ISpecializationAppService), typeof(SpecializationAppService));
        services.AddScoped(typeof(IUniversityAppService), typeof(UniversityAppService));
        services.AddScoped(typeof(IQualificationAppService), typeof(QualificationAppService));
        services.AddScoped(typeof(IGradeAppService), typeof(GradeAppService));
        services.AddScoped(typeof(IInsuranceTypeAppService), typeof(InsuranceTypeAppService)); 
        services.AddScoped(typeof(IBankAccountTypeAppService), typeof(BankAccountTypeAppService));
        services.AddScoped(typeof(IBonusTypeAppService), typeof(BonusTypeAppService));
        // IBonusGiftAppService, IBasisAppService and ISocialInsuranceJobAppService have no
        // matching DTO validator in either validator helper above.
        services.AddScoped(typeof(IBonusGiftAppService), typeof(BonusGiftAppService));
        services.AddScoped(typeof(IInstallmentTypeAppService), typeof(InstallmentTypeAppService));
        services.AddScoped(typeof(IMaritalStatusAppService), typeof(MaritalStatusAppService));
        services.AddScoped(typeof(IPayrollGroupAppService), typeof(PayrollGroupAppService));
        services.AddScoped(typeof(ICurrencyAppService), typeof(CurrencyAppService));
        services.AddScoped(typeof(IPensionAppService), typeof(PensionAppService));
        services.AddScoped(typeof(ITaxSheetAppService), typeof(TaxSheetAppService));
        services.AddScoped(typeof(IBankAppService), typeof(BankAppService));
        services.AddScoped(typeof(IBasisAppService), typeof(BasisAppService));
        services.AddScoped(typeof(ITimeScheduleTypeAppService), typeof(TimeScheduleTypeService));
        services.AddScoped(typeof(IVacationCalculationMethodsAppService), typeof(VacationCalculationMethodsAppService));
    }
}
