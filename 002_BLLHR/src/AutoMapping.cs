/*
 * Registers the AutoMapper type maps that convert HR data-layer entities, and a few shared kernel
 * types, into their DTOs and back. All of them sit inside one Profile whose constructor holds
 * every CreateMap call. Most entities get a full DTO map, a list map, a grid map and a map between
 * their PagingResult wrappers. Almost every map is chained with ReverseMap, so the same pair
 * converts in both directions. Registration order carries no meaning, because AutoMapper builds
 * its execution plans from the whole set once the profile is loaded into a configuration. Members
 * pair up by name, except that the TaxSheet list map composes a display name from the
 * application's language setting each time it runs.
 */
using AutoMapper;
using SharedKernel.Global.Dto;
using SharedKernel.Global.Entities;
using DALTATO.ExtensionMethods.Paging;
using System;
using System.Globalization;
using DAL.HR.Entities;
using Models.HR;
using Models.HR.BasicData;
using Models.HR.BasicData.HumanResource;
using Models.HR.BasicData.Payroll;
using Models.HR.Personal;
using DAL.HR.Entities.Personal;
using DAL.HR.models;

namespace BLL.HR
{
    /// <summary>
    /// AutoMapper only sees these maps when this Profile is added to a MapperConfiguration, either
    /// directly or by scanning its assembly; the constructor then runs and records them. A new
    /// entity or DTO pair needs its own CreateMap line here, because a Map call for a pair with no
    /// registered map throws a missing type map error at run time.
    /// </summary>
    public class AutoMapping : Profile
    {
        /// <summary>
        /// Static and independent of any mapper instance, so it can be read from anywhere without a
        /// profile object.
        /// </summary>
        public static bool IsArabic
        {
            // The culture name is lower-cased and compared with ar-eg, so ar-EG gives true while a
            // neutral ar, or ar-SA, gives false. The value is computed on every read, so a culture
            // change on the current thread shows up at once.
            get => CultureInfo.CurrentCulture.Name.ToLower() == "ar-eg";
        }
        /// <summary>
        /// Each CreateMap records a source and destination pair whose members are matched by name,
        /// including flattening, where a destination member with a combined name is filled from a
        /// nested source object's property. ReverseMap then registers the opposite pair with that
        /// pairing turned around, so one line serves both reading an entity out and writing a DTO
        /// back.
        /// </summary>
        public AutoMapping()
        {
            // When an HR entity holds a member of one of these shared kernel types and its DTO
            // holds the matching DTO type, AutoMapper converts that nested member through these
            // maps; without them such a member would have no map.
            CreateMap<CreateModifyNavigation, CreateModifyNavigationDto>().ReverseMap();
            CreateMap<CreateModify, CreateModifyDto>().ReverseMap();
            CreateMap<Creation, CreationDto>().ReverseMap();
            #region حركات المرتبات
            #region الموارد البشرية
            #region التأمين الإجتماعي
            // Each entity gets separate maps to its full, list and grid DTO. They share nothing,
            // so a member added to the entity reaches a given DTO only if that DTO declares a
            // member with the same name or flattened name.
            CreateMap<SocialInsuranceJob, SocialInsuranceJobDto>().ReverseMap();
            CreateMap<SocialInsuranceJob, SocialInsuranceJobListDto>().ReverseMap();
            CreateMap<SocialInsuranceJob, SocialInsuranceJobGridDto>().ReverseMap();
            // The closed generic PagingResult types form their own pair. Where the wrapper exposes
            // its page items as a collection of its type argument, AutoMapper converts each item
            // through the SocialInsuranceJob to grid DTO map above, so that element map must stay
            // registered for this one to work. The reverse gives a paged entity result back from a
            // paged grid result.
            CreateMap<PagingResult<SocialInsuranceJob>, PagingResult<SocialInsuranceJobGridDto>>().ReverseMap();
            CreateMap<SocialInsurance, SocialInsuranceDto>().ReverseMap();
            // SocialInsurance has no list or grid shape here, so its paged result maps to pages of
            // the full DTO instead.
            CreateMap<PagingResult<SocialInsurance>, PagingResult<SocialInsuranceDto>>().ReverseMap();
            #endregion

            #region  الدرجة الوظيفية
            CreateMap<EmployeeGrade, EmployeeGradeDto>().ReverseMap();
            CreateMap<EmployeeGrade, EmployeeGradeListDto>().ReverseMap();
            CreateMap<EmployeeGrade, EmployeeGradeGridDto>().ReverseMap();
            CreateMap<PagingResult<EmployeeGrade>, PagingResult<EmployeeGradeGridDto>>().ReverseMap();
            #endregion

            #region الديانة
            CreateMap<Religion, ReligionDto>().ReverseMap();
            CreateMap<Religion, ReligionGridDto>().ReverseMap();
            CreateMap<Religion, ReligionListDto>().ReverseMap();
            CreateMap<PagingResult<Religion>, PagingResult<ReligionGridDto>>().ReverseMap();
            #endregion

            #region خريطة العطلات
            CreateMap<HolidaysMap, HolidaysMapDto>().ReverseMap();
            CreateMap<HolidaysMap, HolidaysMapGridDto>().ReverseMap();
            CreateMap<HolidaysMap, HolidaysMapListDto>().ReverseMap();
            CreateMap<PagingResult<HolidaysMap>, PagingResult<HolidaysMapGridDto>>().ReverseMap();
            #endregion

            #region بيانات الضيوف
            CreateMap<Guest, GuestDto>().ReverseMap();
            CreateMap<Guest, GuestGridDto>().ReverseMap();
            CreateMap<Guest, GuestListDto>().ReverseMap();
            CreateMap<PagingResult<Guest>, PagingResult<GuestGridDto>>().ReverseMap();
            #endregion

            #region اتجاهات الأوتوبيس
            CreateMap<BusDirections, BusDirectionsDto>().ReverseMap();
            CreateMap<BusDirections, BusDirectionsGridDto>().ReverseMap();
            CreateMap<BusDirections, BusDirectionsListDto>().ReverseMap();
            CreateMap<PagingResult<BusDirections>, PagingResult<BusDirectionsGridDto>>().ReverseMap();
            #endregion

            #region تصنيفات الجزاءات
            CreateMap<PenaltyCategories, PenaltyCategoriesDto>().ReverseMap();
            CreateMap<PenaltyCategories, PenaltyCategoriesGridDto>().ReverseMap();
            CreateMap<PenaltyCategories, PenaltyCategoriesListDto>().ReverseMap();
            CreateMap<PagingResult<PenaltyCategories>, PagingResult<PenaltyCategoriesGridDto>>().ReverseMap();
            #endregion

            #region قائمة الجزاءات
            CreateMap<PenaltiesList, PenaltiesListDto>().ReverseMap();
            CreateMap<PenaltiesList, PenaltiesListGridDto>().ReverseMap();
            CreateMap<PenaltiesList, PenaltiesListListDto>().ReverseMap();
            // PenaltiesList carries a fourth shape, a DTO with a description, mapped by name like
            // the others; only grid DTOs are used for its paged result.
            CreateMap<PenaltiesList, PenaltiesListWithDescriptionDto>().ReverseMap();
            CreateMap<PagingResult<PenaltiesList>, PagingResult<PenaltiesListGridDto>>().ReverseMap();
            #endregion

            #region المدن
            CreateMap<Cities, CitiesDto>().ReverseMap();
            CreateMap<Cities, CitiesGridDto>().ReverseMap();
            CreateMap<Cities, CitiesListDto>().ReverseMap();
            CreateMap<PagingResult<Cities>, PagingResult<CitiesGridDto>>().ReverseMap();
            #endregion

            #region مجموعات اتجاهات الاتوبيس
            // Only the list shape is registered for GroupBusDirection, with no full, grid or
            // paging map, so mapping it to any other DTO type fails for lack of a type map.
            CreateMap<GroupBusDirection, GroupBusDirectionListDto>().ReverseMap();
            #endregion

            #region مستوى البدل للمدن
            // CityAllowanceLevel has a single two-way map to its full DTO and no paging map, so
            // paged results of it cannot be mapped through this profile.
            CreateMap<CityAllowanceLevel, CityAllowanceLevelDto>().ReverseMap();
            #endregion

            #region مجموعات التعاقد الخارجي
            CreateMap<SubContractGroups, SubContractGroupsDto>().ReverseMap();
            CreateMap<SubContractGroups, SubContractGroupsGridDto>().ReverseMap();
            CreateMap<SubContractGroups, SubContractGroupsListDto>().ReverseMap();
            CreateMap<PagingResult<SubContractGroups>, PagingResult<SubContractGroupsGridDto>>().ReverseMap();
            #endregion

            #region مسمى العقد
            CreateMap<Contract, ContractDto>().ReverseMap();
            CreateMap<Contract, ContractGridDto>().ReverseMap();
            CreateMap<Contract, ContractListDto>().ReverseMap();
            CreateMap<PagingResult<Contract>, PagingResult<ContractGridDto>>().ReverseMap();
            #endregion

            #region أنواع الهويات الصحية
            CreateMap<HealthIDType, HealthIDTypeDto>().ReverseMap();
            CreateMap<HealthIDType, HealthIDTypeGridDto>().ReverseMap();
            CreateMap<HealthIDType, HealthIDTypeListDto>().ReverseMap();
            CreateMap<PagingResult<HealthIDType>, PagingResult<HealthIDTypeGridDto>>().ReverseMap();
            #endregion

            #region هيئة التأمين الصحي
            CreateMap<Insurer, InsurerDto>().ReverseMap();
            CreateMap<Insurer, InsurerGridDto>().ReverseMap();
            CreateMap<Insurer, InsurerListDto>().ReverseMap();
            CreateMap<PagingResult<Insurer>, PagingResult<InsurerGridDto>>().ReverseMap();
            #endregion

            #region أنواع التأمين الصحي
            // The entity type name is plural and the DTO names are singular; AutoMapper pairs the
            // types exactly as written, so the naming difference has no effect on mapping.
            CreateMap<HealthInsuranceTypes, HealthInsuranceTypeDto>().ReverseMap();
            CreateMap<HealthInsuranceTypes, HealthInsuranceTypeGridDto>().ReverseMap();
            CreateMap<HealthInsuranceTypes, HealthInsuranceTypeListDto>().ReverseMap();
            CreateMap<PagingResult<HealthInsuranceTypes>, PagingResult<HealthInsuranceTypeGridDto>>().ReverseMap();
            #endregion
 
            #region أقارب التأمين الصحي
            // As with city allowance levels, only the full DTO map exists for
            // HealthInsuranceFamily; when it appears as a nested member or collection inside
            // another mapped object, this map converts it.
            CreateMap<HealthInsuranceFamily, HealthInsuranceFamilyDto>().ReverseMap();
            #endregion

            #region أنواع مستندات الموظفين
            CreateMap<DocumentsTypes, DocumentsTypesDto>().ReverseMap();
            CreateMap<DocumentsTypes, DocumentsTypesGridDto>().ReverseMap();
            CreateMap<DocumentsTypes, DocumentsTypesListDto>().ReverseMap();
            CreateMap<PagingResult<DocumentsTypes>, PagingResult<DocumentsTypesGridDto>>().ReverseMap();
            #endregion

            #region أنواع تحريات الموظفين
            CreateMap<InvestigationRelatedTypes, InvestigationRelatedTypeDto>().ReverseMap();
            CreateMap<InvestigationRelatedTypes, InvestigationRelatedTypeGridDto>().ReverseMap();
            CreateMap<InvestigationRelatedTypes, InvestigationRelatedTypeListDto>().ReverseMap();
            CreateMap<PagingResult<InvestigationRelatedTypes>, PagingResult<InvestigationRelatedTypeGridDto>>().ReverseMap();
            #endregion

            #region التجنيد
            CreateMap<Military, MilitaryDto>().ReverseMap();
            CreateMap<Military, MilitaryGridDto>().ReverseMap();
            CreateMap<Military, MilitaryListDto>().ReverseMap();
            CreateMap<PagingResult<Military>, PagingResult<MilitaryGridDto>>().ReverseMap();
            #endregion

            #region الجنسية
            CreateMap<Nationality, NationalityDto>().ReverseMap();
            CreateMap<Nationality, NationalityGridDto>().ReverseMap();
            CreateMap<Nationality, NationalityListDto>().ReverseMap();
            CreateMap<PagingResult<Nationality>, PagingResult<NationalityGridDto>>().ReverseMap();
            #endregion

            #region أسباب الترقية
            CreateMap<PromotionReason, PromotionReasonDto>().ReverseMap();
            CreateMap<PromotionReason, PromotionReasonGridDto>().ReverseMap();
            CreateMap<PromotionReason, PromotionReasonListDto>().ReverseMap();
            CreateMap<PagingResult<PromotionReason>, PagingResult<PromotionReasonGridDto>>().ReverseMap();
            #endregion

            #region المطاعم
            CreateMap<Restaurant, RestaurantDto>().ReverseMap();
            CreateMap<Restaurant, RestaurantListDto>().ReverseMap();
            // Restaurant has no grid DTO, so its paged result is mapped to pages of the list DTO
            // instead, and the list map above is the one that would convert the page items.
            CreateMap<PagingResult<Restaurant>, PagingResult<RestaurantListDto>>().ReverseMap();
            #endregion

            #region مسميات ترك العمل
            CreateMap<WorkQuitTypes, WorkQuitTypesDto>().ReverseMap();
            CreateMap<WorkQuitTypes, WorkQuitTypesGridDto>().ReverseMap();
            CreateMap<WorkQuitTypes, WorkQuitTypesListDto>().ReverseMap();
            CreateMap<PagingResult<WorkQuitTypes>, PagingResult<WorkQuitTypesGridDto>>().ReverseMap();
            #endregion

            #region أنواع الأقارب
            CreateMap<RelativeTypes, RelativeTypesDto>().ReverseMap();
            CreateMap<RelativeTypes, RelativeTypesGridDto>().ReverseMap();
            CreateMap<RelativeTypes, RelativeTypesListDto>().ReverseMap();
            CreateMap<PagingResult<RelativeTypes>, PagingResult<RelativeTypesGridDto>>().ReverseMap();
            #endregion

            #region أنواع الإجازات المرضي
            // The list map precedes the grid map in this block; inside a profile the order of
            // registration changes nothing.
            CreateMap<MedicalType, MedicalTypeDto>().ReverseMap();
            CreateMap<MedicalType, MedicalTypeListDto>().ReverseMap();
            CreateMap<MedicalType, MedicalTypeGridDto>().ReverseMap();
            CreateMap<PagingResult<MedicalType>, PagingResult<MedicalTypeGridDto>>().ReverseMap();
            #endregion

            #region أنواع طلبات الإجازة
            CreateMap<VacationType, VacationTypeDto>().ReverseMap();
            CreateMap<VacationType, VacationTypeGridDto>().ReverseMap();
            CreateMap<VacationType, VacationTypeListDto>().ReverseMap();
            CreateMap<PagingResult<VacationType>, PagingResult<VacationTypeGridDto>>().ReverseMap();
            #endregion

            #region طريقة تحصيل الإجازة
            CreateMap<VacationCollectType, VacationCollectTypeDto>().ReverseMap();
            CreateMap<VacationCollectType, VacationCollectTypeGridDto>().ReverseMap();
            CreateMap<VacationCollectType, VacationCollectTypeListDto>().ReverseMap();
            CreateMap<PagingResult<VacationCollectType>, PagingResult<VacationCollectTypeGridDto>>().ReverseMap();
            #endregion

            #region نوع الإجازة المركزية
            CreateMap<CentralVacationType, CentralVacationTypeDto>().ReverseMap();
            CreateMap<CentralVacationType, CentralVacationTypeGridDto>().ReverseMap();
            CreateMap<CentralVacationType, CentralVacationTypeListDto>().ReverseMap();
            CreateMap<PagingResult<CentralVacationType>, PagingResult<CentralVacationTypeGridDto>>().ReverseMap();
            #endregion

            #region سعر اليوم
            CreateMap<DayRate, DayRateDto>().ReverseMap();
            CreateMap<DayRate, DayRateGridDto>().ReverseMap();
            CreateMap<DayRate, DayRateListDto>().ReverseMap();
            CreateMap<PagingResult<DayRate>, PagingResult<DayRateGridDto>>().ReverseMap();
            #endregion

            #region سبب انهاء الخدمة
            CreateMap<GeneralTerminatedReason, GeneralTerminatedReasonDto>().ReverseMap();
            CreateMap<GeneralTerminatedReason, GeneralTerminatedReasonListDto>().ReverseMap();
            CreateMap<GeneralTerminatedReason, GeneralTerminatedReasonGridDto>().ReverseMap();
            CreateMap<PagingResult<GeneralTerminatedReason>, PagingResult<GeneralTerminatedReasonGridDto>>().ReverseMap();
            #endregion
            
            #region نوع العهدة
            CreateMap<KeepingType, KeepingTypeDto>().ReverseMap();
            CreateMap<KeepingType, KeepingTypeListDto>().ReverseMap();
            CreateMap<KeepingType, KeepingTypeGridDto>().ReverseMap();
            CreateMap<PagingResult<KeepingType>, PagingResult<KeepingTypeGridDto>>().ReverseMap();
            #endregion
            
            #region اسباب الاستقالة
            CreateMap<ResignationReason, ResignationReasonDto>().ReverseMap();
            // The save DTO is a separate shape from the full DTO. With ReverseMap, a save DTO
            // mapped onto a ResignationReason copies every same-named member. Members the save DTO
            // lacks are left as they were on an existing destination, or at their defaults on a
            // new one.
            CreateMap<ResignationReason, ResignationReasonSaveDto>().ReverseMap();
            CreateMap<ResignationReason, ResignationReasonListDto>().ReverseMap();
            CreateMap<ResignationReason, ResignationReasonGridDto>().ReverseMap();
            CreateMap<PagingResult<ResignationReason>, PagingResult<ResignationReasonGridDto>>().ReverseMap();
            #endregion
            #endregion

            #region تخصصات الجزاءات
            CreateMap<FineSpecialization, FineSpecializationDto>().ReverseMap();
            CreateMap<FineSpecialization, FineSpecializationListDto>().ReverseMap();
            CreateMap<FineSpecialization, FineSpecializationGridDto>().ReverseMap();
            CreateMap<PagingResult<FineSpecialization>, PagingResult<FineSpecializationGridDto>>().ReverseMap();
            #endregion

            #region الكليات
            CreateMap<Faculty, FacultyDto>().ReverseMap();
            CreateMap<Faculty, FacultyListDto>().ReverseMap();
            CreateMap<Faculty, FacultyGridDto>().ReverseMap();
            CreateMap<PagingResult<Faculty>, PagingResult<FacultyGridDto>>().ReverseMap();
            #endregion

            #region اللغات
            CreateMap<Language, LanguageDto>().ReverseMap();
            CreateMap<Language, LanguageListDto>().ReverseMap();
            CreateMap<Language, LanguageGridDto>().ReverseMap();
            CreateMap<PagingResult<Language>, PagingResult<LanguageGridDto>>().ReverseMap();
            #endregion

            #region تخصصات الوظائف
            CreateMap<Specialization, SpecializationDto>().ReverseMap();
            CreateMap<Specialization, SpecializationListDto>().ReverseMap();
            CreateMap<Specialization, SpecializationGridDto>().ReverseMap();
            CreateMap<PagingResult<Specialization>, PagingResult<SpecializationGridDto>>().ReverseMap();
            #endregion

            #region أنواع التربية
            // EducationType has only the full and list shapes, with no grid DTO and no
            // PagingResult map, so a paged result of education types cannot be mapped through this
            // profile.
            CreateMap<EducationType, EducationTypeDto>().ReverseMap();
            CreateMap<EducationType, EducationTypeListDto>().ReverseMap();
            #endregion

            #region المؤهلات
            CreateMap<Qualification, QualificationDto>().ReverseMap();
            CreateMap<Qualification, QualificationListDto>().ReverseMap();
            CreateMap<Qualification, QualificationGridDto>().ReverseMap();
            CreateMap<PagingResult<Qualification>, PagingResult<QualificationGridDto>>().ReverseMap();
            #endregion

            #region الجامعات
            CreateMap<University, UniversityDto>().ReverseMap();
            CreateMap<University, UniversityListDto>().ReverseMap();
            CreateMap<University, UniversityGridDto>().ReverseMap();
            CreateMap<PagingResult<University>, PagingResult<UniversityGridDto>>().ReverseMap();
            #endregion

            #region امتيازات التخرج
            CreateMap<Grade, GradeDto>().ReverseMap();
            CreateMap<Grade, GradeListDto>().ReverseMap();
            CreateMap<Grade, GradeGridDto>().ReverseMap();
            CreateMap<PagingResult<Grade>, PagingResult<GradeGridDto>>().ReverseMap();
            #endregion

            #region الأسس
            // Basis, like resignation reasons, has a dedicated save DTO in addition to the full,
            // list and grid shapes.
            CreateMap<Basis, BasisDto>().ReverseMap();
            CreateMap<Basis, BasisSaveDto>().ReverseMap();
            CreateMap<Basis, BasisListDto>().ReverseMap();
            CreateMap<Basis, BasisGridDto>().ReverseMap();
            CreateMap<PagingResult<Basis>, PagingResult<BasisGridDto>>().ReverseMap();
            #endregion

            #region نوع الحساب البنكي
            CreateMap<BankAccountType, BankAccountTypeDto>().ReverseMap();
            CreateMap<BankAccountType, BankAccountTypeListDto>().ReverseMap();
            CreateMap<BankAccountType, BankAccountTypeGridDto>().ReverseMap();
            CreateMap<PagingResult<BankAccountType>, PagingResult<BankAccountTypeGridDto>>().ReverseMap();
            #endregion
            #endregion

            #region المرتبات
            #region بند المكافآت والهدايا
            CreateMap<BonusType, BonusTypeDto>().ReverseMap();
            CreateMap<BonusType, BonusTypeListDto>().ReverseMap();
            CreateMap<BonusType, BonusTypeGridDto>().ReverseMap();
            CreateMap<PagingResult<BonusType>, PagingResult<BonusTypeGridDto>>().ReverseMap();
            #endregion

            #region تعريف المكافأة او هدية
            CreateMap<BonusGift, BonusGiftDto>().ReverseMap();
            CreateMap<BonusGift, BonusGiftListDto>().ReverseMap();
            CreateMap<BonusGift, BonusGiftGridDto>().ReverseMap();
            CreateMap<PagingResult<BonusGift>, PagingResult<BonusGiftGridDto>>().ReverseMap();
            #endregion

            #region مسبب القسط
            CreateMap<InstallmentType, InstallmentTypeDto>().ReverseMap();
            CreateMap<InstallmentType, InstallmentTypeListDto>().ReverseMap();
            CreateMap<InstallmentType, InstallmentTypeGridDto>().ReverseMap();
            CreateMap<PagingResult<InstallmentType>, PagingResult<InstallmentTypeGridDto>>().ReverseMap();
            #endregion

            #region الحالة الاجتماعية
            CreateMap<MaritalStatus, MaritalStatusDto>().ReverseMap();
            CreateMap<MaritalStatus, MaritalStatusListDto>().ReverseMap();
            CreateMap<MaritalStatus, MaritalStatusGridDto>().ReverseMap();
            CreateMap<PagingResult<MaritalStatus>, PagingResult<MaritalStatusGridDto>>().ReverseMap();
            #endregion

            #region مجموعات الماهية
            CreateMap<PayrollGroup, PayrollGroupDto>().ReverseMap();
            CreateMap<PayrollGroup, PayrollGroupListDto>().ReverseMap();
            CreateMap<PayrollGroup, PayrollGroupGridDto>().ReverseMap();
            CreateMap<PagingResult<PayrollGroup>, PagingResult<PayrollGroupGridDto>>().ReverseMap();
            #endregion
            
            #region العملة
            CreateMap<Currency, CurrencyDto>().ReverseMap();
            CreateMap<Currency, CurrencyListDto>().ReverseMap();
            CreateMap<Currency, CurrencyGridDto>().ReverseMap();
            CreateMap<PagingResult<Currency>, PagingResult<CurrencyGridDto>>().ReverseMap();
            #endregion

            #region المعاشات
            CreateMap<Pension, PensionDto>().ReverseMap();
            CreateMap<Pension, PensionListDto>().ReverseMap();
            CreateMap<Pension, PensionGridDto>().ReverseMap();
            CreateMap<PagingResult<Pension>, PagingResult<PensionGridDto>>().ReverseMap();
            #endregion

            #region الشريحة الضريبية
            // The full and grid maps for TaxSheet are plain by-name maps; only the list map below
            // sets a member itself.
            CreateMap<TaxSheet, TaxSheetDto>().ReverseMap();
            // TaxSheetName is built at each mapping call, not when the profile loads. The language
            // setting is cast to int, and only the value 1 picks Arabic_Name; any other value
            // picks Name. Either is prefixed by Serial and a hyphen, so Serial 3 gives
            // 3-(Arabic_Name) with value 1 and 3-(Name) with value 2. A null name leaves just 3-.
            // ReverseMap only inverts simple member paths, so this composed text is not split back
            // into Serial or either name when a list DTO is mapped to a TaxSheet.
            CreateMap<TaxSheet, TaxSheetListDto>().ForMember(d => d.TaxSheetName, o => o.MapFrom(p => (int)DAL.HR.ApplicationContext.AppConfiguration.CurrentLanguage == 1 ? $"{p.Serial}-{p.Arabic_Name}" : $"{p.Serial}-{p.Name}")).ReverseMap();
            CreateMap<TaxSheet, TaxSheetGridDto>().ReverseMap();
            CreateMap<PagingResult<TaxSheet>, PagingResult<TaxSheetGridDto>>().ReverseMap();
            #endregion

            #region البنوك
            CreateMap<Bank, BankDto>().ReverseMap();
            CreateMap<Bank, BankListDto>().ReverseMap();
            CreateMap<Bank, BankGridDto>().ReverseMap();
            CreateMap<PagingResult<Bank>, PagingResult<BankGridDto>>().ReverseMap();
            #endregion

            #region تصميم ملف البنك
            CreateMap<BankFileDesign, BankFileDesignDto>().ReverseMap();
            CreateMap<BankFileDesign, BankFileDesignListDto>().ReverseMap();
            CreateMap<BankFileDesign, BankFileDesignGridDto>().ReverseMap();
            CreateMap<PagingResult<BankFileDesign>, PagingResult<BankFileDesignGridDto>>().ReverseMap();
            #endregion

            #region تفاصيل المرتبات
            // SalaryDetail has only full and grid shapes, with no list DTO; its paged result maps
            // to pages of grid DTOs.
            CreateMap<SalaryDetail, SalaryDetailDto>().ReverseMap();
            CreateMap<SalaryDetail, SalaryDetailGridDto>().ReverseMap();
            CreateMap<PagingResult<SalaryDetail>, PagingResult<SalaryDetailGridDto>>().ReverseMap();
            #endregion
            #endregion

            #region الوصف الوظيفي
            #region نوع الجدول الزمنى
            CreateMap<TimeScheduleType, TimeScheduleTypeDto>().ReverseMap();
            CreateMap<TimeScheduleType, TimeScheduleTypeListDto>().ReverseMap();
            CreateMap<TimeScheduleType, TimeScheduleTypeGridDto>().ReverseMap();
            CreateMap<PagingResult<TimeScheduleType>, PagingResult<TimeScheduleTypeGridDto>>().ReverseMap();
            #endregion
            #endregion

            #region قسم الإجازات
            #region طرق حساب الإجازة
            CreateMap<VacationCalculationMethods, VacationCalculationMethodsDto>().ReverseMap();
            CreateMap<VacationCalculationMethods, VacationCalculationMethodsListDto>().ReverseMap();
            CreateMap<VacationCalculationMethods, VacationCalculationMethodsGridDto>().ReverseMap();
            CreateMap<PagingResult<VacationCalculationMethods>, PagingResult<VacationCalculationMethodsGridDto>>().ReverseMap();

            // These are two-way maps for the annual discount and detail types. Where the
            // calculation method and its DTO hold collections of these types under matching names,
            // AutoMapper converts each element through these maps.
            CreateMap<VacationCalculationMethodsAnnualDiscount, VacationCalculationMethodsAnnualDiscountDto>().ReverseMap();
            CreateMap<VacationCalculationMethodsDetail, VacationCalculationMethodsDetailDto>().ReverseMap();
            #endregion
            #endregion
            #region بيانات الموظفين
            #region  موظف
            // Employee has the most shapes: full, list, grid, get-by-id and save DTOs. Each is an
            // independent by-name map, so a change to the entity has to be checked against every
            // DTO that should carry it.
            CreateMap<Employee, EmployeeDto>().ReverseMap();
            // EmployeesExtend is mapped on its own; if it is nested inside Employee under a
            // matching member name, this map also converts that member.
            CreateMap<EmployeesExtend, EmployeesExtendDto>().ReverseMap();
            CreateMap<Employee, EmployeeListDto>().ReverseMap();
            CreateMap<Employee, EmployeeGridDto>().ReverseMap();
            CreateMap<Employee, EmployeeGetByIdDto>().ReverseMap();
            CreateMap<Employee, EmployeeSaveDto>().ReverseMap();
            CreateMap<PagingResult<Employee>, PagingResult<EmployeeGridDto>>().ReverseMap();
            #endregion

            #region الادارة
            CreateMap<Department, DepartmentDto>().ReverseMap();
            CreateMap<Department, DepartmentListDto>().ReverseMap();
            CreateMap<Department, DepartmentGridDto>().ReverseMap();
            CreateMap<PagingResult<Department>, PagingResult<DepartmentGridDto>>().ReverseMap();
            #endregion

            #region  القسم
            CreateMap<Division, DivisionDto>().ReverseMap();
            CreateMap<Division, DivisionListDto>().ReverseMap();
            CreateMap<Division, DivisionGridDto>().ReverseMap();
            CreateMap<PagingResult<Division>, PagingResult<DivisionGridDto>>().ReverseMap();
            #endregion

            #region  مجموعة الموظفين
            CreateMap<EmployeeGroup, EmployeeGroupDto>().ReverseMap();
            CreateMap<EmployeeGroup, EmployeeGroupListDto>().ReverseMap();
            CreateMap<EmployeeGroup, EmployeeGroupGridDto>().ReverseMap();
            CreateMap<PagingResult<EmployeeGroup>, PagingResult<EmployeeGroupGridDto>>().ReverseMap();
            #endregion
            #region النوع العام
            CreateMap<GeneralType, GeneralTypeDto>().ReverseMap();
            CreateMap<GeneralType, GeneralTypeListDto>().ReverseMap();
            CreateMap<GeneralType, GeneralTypeGridDto>().ReverseMap();
            CreateMap<PagingResult<GeneralType>, PagingResult<GeneralTypeGridDto>>().ReverseMap();
            #endregion

            #region المستوى
            CreateMap<Level, LevelDto>().ReverseMap();
            CreateMap<Level, LevelListDto>().ReverseMap();
            CreateMap<Level, LevelGridDto>().ReverseMap();
            CreateMap<PagingResult<Level>, PagingResult<LevelGridDto>>().ReverseMap();
            #endregion

            #region مكان العمل
            CreateMap<Location, LocationDto>().ReverseMap();
            CreateMap<Location, LocationListDto>().ReverseMap();
            CreateMap<Location, LocationGridDto>().ReverseMap();
            CreateMap<PagingResult<Location>, PagingResult<LocationGridDto>>().ReverseMap();
            #endregion

            #region  الوظيفة
            CreateMap<Position, PositionDto>().ReverseMap();
            CreateMap<Position, PositionListDto>().ReverseMap();
            CreateMap<Position, PositionGridDto>().ReverseMap();
            CreateMap<PagingResult<Position>, PagingResult<PositionGridDto>>().ReverseMap();
            #endregion

            #region  القطاع
            CreateMap<Section, SectionDto>().ReverseMap();
            CreateMap<Section, SectionListDto>().ReverseMap();
            CreateMap<Section, SectionGridDto>().ReverseMap();
            CreateMap<PagingResult<Section>, PagingResult<SectionGridDto>>().ReverseMap();
            #endregion

            #region المرتبات
            CreateMap<Section, SectionDto>().ReverseMap();
            CreateMap<Section, SectionListDto>().ReverseMap();
            CreateMap<Section, SectionGridDto>().ReverseMap();
            CreateMap<PagingResult<Section>, PagingResult<SectionGridDto>>().ReverseMap();

            // This map is one-way only, with no ReverseMap. A SalaryDetailOldSaveDto can be turned
            // into a SalaryDetailOld, but mapping the entity back to the save DTO has no map and
            // throws.
            CreateMap<SalaryDetailOldSaveDto, SalaryDetailOld>();

            #endregion
            #region  ترقية
            // This map is also one-way, from the selection DTO to the Promotion entity; no map
            // from Promotion to any DTO exists in this profile.
            CreateMap<PromotionSelectDto, Promotion>();
            #endregion
            #region  بيانات التأمين الطبي
            // Employee-linked records such as health ID cards pair a full DTO, a grid DTO for
            // pages and a save DTO, with ReverseMap giving each pair both directions.
            CreateMap<EmployeeHealthIDCard, EmployeeHealthIDCardDto>().ReverseMap();
            CreateMap<EmployeeHealthIDCard, EmployeeHealthIDCardGridDto>().ReverseMap();
            CreateMap<EmployeeHealthIDCard, EmployeeHealthIDCardSaveDto>().ReverseMap();
            CreateMap<PagingResult<EmployeeHealthIDCard>, PagingResult<EmployeeHealthIDCardGridDto>>().ReverseMap();
            #endregion

            #region   تحريات أمنية
            CreateMap<EmployeeCriminalInvestigation, EmployeeCriminalInvestigationDto>().ReverseMap();
            CreateMap<EmployeeCriminalInvestigation, EmployeeCriminalInvestigationGridDto>().ReverseMap();
            CreateMap<EmployeeCriminalInvestigation, EmployeeCriminalInvestigationSaveDto>().ReverseMap();
            CreateMap<PagingResult<EmployeeCriminalInvestigation>, PagingResult<EmployeeCriminalInvestigationGridDto>>().ReverseMap();
            #endregion
            #region تجديد عقد
            CreateMap<ContractsRenewal, ContractsRenewalDto>().ReverseMap();
            CreateMap<ContractsRenewal, ContractsRenewalSaveDto>().ReverseMap();
            CreateMap<ContractsRenewal, ContractsRenewalGridDto>().ReverseMap();
            CreateMap<PagingResult<ContractsRenewal>, PagingResult<ContractsRenewalGridDto>>().ReverseMap();
            #endregion
            #region   مزايا التأمين
            CreateMap<InsuranceType, InsuranceTypeDto>().ReverseMap();
            CreateMap<InsuranceType, InsuranceTypeListDto>().ReverseMap();
            CreateMap<InsuranceType, InsuranceTypeGridDto>().ReverseMap();
            CreateMap<PagingResult<InsuranceType>, PagingResult<InsuranceTypeGridDto>>().ReverseMap();
            #endregion
            #region   الجزاءات
            CreateMap<Penalties, PenaltiesDto>().ReverseMap();
            CreateMap<Penalties, PenaltiesGridDto>().ReverseMap();
            CreateMap<Penalties, PenaltiesSaveDto>().ReverseMap();
            CreateMap<PagingResult<Penalties>, PagingResult<PenaltiesGridDto>>().ReverseMap();
            #endregion
            #region   أسباب انتهاء الخدمة لكل موظف
            CreateMap<EmployeeResignationReason, EmployeeResignationReasonDto>().ReverseMap();
            CreateMap<EmployeeResignationReason, EmployeeResignationReasonSaveDto>().ReverseMap();
            CreateMap<EmployeeResignationReason, EmployeeResignationReasonGridDto>().ReverseMap();
            CreateMap<PagingResult<EmployeeResignationReason>, PagingResult<EmployeeResignationReasonGridDto>>().ReverseMap();
            #endregion
            #region   العهدة
            CreateMap<Keeping, KeepingDto>().ReverseMap();
            CreateMap<Keeping, KeepingSaveDto>().ReverseMap();
            CreateMap<Keeping, KeepingGridDto>().ReverseMap();
            CreateMap<PagingResult<Keeping>, PagingResult<KeepingGridDto>>().ReverseMap();
            #endregion
            #region البطاقة الصحية
            CreateMap<HealthCard, HealthCardDto>().ReverseMap();
            CreateMap<HealthCard, HealthCardGridDto>().ReverseMap();
            CreateMap<HealthCard, HealthCardSaveDto>().ReverseMap();
            CreateMap<PagingResult<HealthCard>, PagingResult<HealthCardGridDto>>().ReverseMap();
            #endregion
            #region تغيير الحالة الاجتماعيه
            // Marital status changes, and the two blocks after it, have only save and full DTO
            // maps, with no grid or paging maps.
            CreateMap<ChangeMaritalStatus, ChangeMaritalStatusSaveDto>().ReverseMap();
            CreateMap<ChangeMaritalStatus, ChangeMaritalStatusDto>().ReverseMap();
            #endregion
            #region بيانات التكعيبه
            CreateMap<WorkCube, WorkCubeSaveDto>().ReverseMap();
            CreateMap<WorkCube, WorkCubeDto>().ReverseMap();
            #endregion

            #region بيانات التجنيد
            CreateMap<MilitaryData, MilitaryDataSaveDto>().ReverseMap();
            CreateMap<MilitaryData, MilitaryDataDto>().ReverseMap();
            #endregion

            #region التعديل على الرصيد
            // The last block follows the four-line pattern again: full, grid and save DTOs plus a
            // paged grid result, each mapped in both directions.
            CreateMap<LeaveTransaction, LeaveTransactionDto>().ReverseMap();
            CreateMap<LeaveTransaction, LeaveTransactionGridDto>().ReverseMap();
            CreateMap<LeaveTransaction, LeaveTransactionSaveDto>().ReverseMap();
            CreateMap<PagingResult<LeaveTransaction>, PagingResult<LeaveTransactionGridDto>>().ReverseMap();
            #endregion
            #endregion
        }
    }
}
