namespace DAL.HR
{
    /// <summary>
    /// Each member's number is the permission code itself. Renaming a member keeps the code, but
    /// changing a number makes it a different permission.
    /// </summary>
    public enum HRPrivileges
    {
        //مأمورية - انتداب
        EmployeeDelegationAdd = 4002,//إضافة مأمورية - انتداب
        /// <summary>
        /// Within most screens the codes run View, Add, Edit, Delete and Save as consecutive
        /// numbers. Here the Add value comes first, at 4002.
        /// </summary>
        EmployeeDelegationEdit = 4003,//تعديل مأمورية - انتداب
        EmployeeDelegationDelete = 4004,//حذف مأمورية - انتداب
        EmployeeDelegationSave = 4005,//حفظ مأمورية - انتداب
        EmployeeDelegationView = 4006,//عرض مأمورية - انتداب

        /// <summary>
        /// These three codes stand alone, with no Add, Edit, Delete or Save partners.
        /// </summary>
        EmployeesView = 4008,//عرض موظفين
        AddEmployeeImage = 4009,// إضافة صورة الموظف
        AppointEmployeeInternalTrainer = 4023,//تعيين موظف مدرب داخلي
        //مجموعة موظفين
        EmployeeGroupView = 2227,//عرض مجموعة موظفين
        EmployeeGroupAdd = 2228,//إضافة مجموعة موظفين
        EmployeeGroupEdit = 2229,//تعديل مجموعة موظفين
        EmployeeGroupDelete = 2230,//حذف مجموعة موظفين
        EmployeeGroupSave = 2231,//حفظ مجموعة موظفين
        /// <summary>
        /// This is the code for the employee picker inside the group screen, separate from the
        /// group's own actions.
        /// </summary>
        EmployeesFromAddGroup = 2232,//شاشة موظفي إضافة مجموعة موظفين

        //تحديث بيانات الموظفين
        UpdateEmployeeData = 2234,//تحديث بيانات الموظفين
        ViewUpdateEmployeeData = 2235,//عرض تحديث بيانات الموظفين
        SaveUpdateEmployeeData = 2236,//حفظ تحديث بيانات الموظفين
        //الديانة
        ReligionView = 4011,//عرض ديانة
        ReligionAdd = 4012,//إضافة ديانة
        ReligionEdit = 4013,//تعديل ديانة
        ReligionDelete = 4014,//حذف ديانة
        ReligionSave = 4015,//حفظ ديانة

        //تقويم العطلات 
        HolidaysMapView = 4018,//عرض تقويم العطلات
        HolidaysMapAdd =4019,//إضافة تقويم العطلات
        HolidaysMapEdit = 4020,//تعديل تقويم العطلات
        HolidaysMapDelete = 4021,//حذف تقويم العطلات
        HolidaysMapSave = 4022,//حفظ تقويم العطلات

        //جهت الزيارة
        GuestView = 4025,//عرض جهات الزيارة
        GuestAdd = 4026,//إضافة جهات الزيارة
        GuestEdit = 4027,//تعديل جهات الزيارة
        GuestDelete = 4028,//حذف جهات الزيارة
        GuestSave = 4029,//حفظ جهات الزيارة
        //فئة الجزاءات
        PenaltyCategoriesView = 4031,//عرض فئة الجزاء
        PenaltyCategoriesAdd = 4032,//إضافة فئة الجزاء
        PenaltyCategoriesEdit = 4033,//تعديل فئة الجزاء
        PenaltyCategoriesDelete = 4034,//حذف فئة الجزاء
        PenaltyCategoriesSave = 4035,//حفظ فئة الجزاء
        //قائمة الجزاءات
        PenaltiesListView = 4037,//عرض قائمة الجزاءات
        PenaltiesListAdd = 4038,//إضافة قائمة الجزاءات
        PenaltiesListEdit = 4039,//تعديل قائمة الجزاءات
        PenaltiesListDelete = 4040,//حذف قائمة الجزاءات
        PenaltiesListSave = 4041,//حفظ قائمة الجزاءات
        //خطوط السير
        BusDirectionsView = 4043,//عرض وخطوط السير
        BusDirectionsAdd = 4044,//إضافة خطوط السير
        BusDirectionsEdit = 4045,//تعديل خطوط السير
        BusDirectionsDelete = 4046,//حذف خطوط السير
        BusDirectionsSave = 4047,//حفظ خطوط السير
        //مدن
        CitiesView = 4049,//عرض مدن
        CitiesAdd = 4050,//إضافة مدن
        CitiesEdit = 4051,//تعديل مدن
        CitiesDelete = 4052,//حذف مدن
        CitiesSave = 4053,//حفظ مدن

        //مجموعات العقود 
        ContractGroupView = 4055,//عرض مجموعات العقود 
        ContractGroupAdd = 4056,//إضافة مجموعات العقود 
        ContractGroupEdit = 4057,//تعديل مجموعات العقود 
        ContractGroupDelete = 4058,//حذف مجموعات العقود 
        ContractGroupSave = 4059,//حفظ مجموعات العقود 

        //العقود 
        ContractView = 4061,//عرض العقود 
        ContractAdd = 4062,//إضافة العقود 
        ContractEdit = 4063,//تعديل العقود 
        ContractDelete = 4064,//حذف العقود 
        ContractSave = 4065,//حفظ العقود 
        //نوع بطاقة الرقم القومي
        HealthIDTypeView = 4189,
        HealthIDTypeAdd = 4190,
        HealthIDTypeEdit = 4191,
        HealthIDTypeDelete = 4192,
        HealthIDTypeSave = 4193,

        //جهات التأمين
        InsurerTypeView = 4073,//عرض جهات التأمين
        InsurerTypeAdd = 4074,//إضافة جهات التأمين
        InsurerTypeEdit = 4075,//تعديل جهات التأمين
        InsurerTypeDelete = 4076,//حذف جهات التأمين
        InsurerTypeSave = 4077,//حفظ جهات التأمين

        //فئة التأمين الصحي 
        HealthInsuranceTypeView = 4079,//عرض فئات التأمين الصحي
        HealthInsuranceTypeAdd = 4080,//إضافة فئة تأمين صحي
        HealthInsuranceTypeEdit = 4081,//تعديل فئة تأمين صحي
        HealthInsuranceTypeDelete = 4082,//حذف فئة تأمين صحي
        HealthInsuranceTypeSave = 4083,//حفظ فئة تأمين صحي

        //أنواع المستندات
        DocumentsTypesView = 4085,//أنواع المستندات
        DocumentsTypesAdd = 4086,//إضافة مستندات   
        DocumentsTypesEdit = 4087,//تعديل مستندات
        DocumentsTypesDelete = 4088,//حذف مستندات
        DocumentsTypesSave = 4089,//حفظ مستندات   

        //أسباب التحقيق الجنائي
        InvestigationRelatedTypeView = 4091,//أسباب التحقيق الجنائي 
        InvestigationRelatedTypeAdd = 4092,//إضافة أسباب التحقيق الجنائي 
        InvestigationRelatedTypeEdit = 4093,//تعديل أسباب التحقيق الجنائي 
        InvestigationRelatedTypeDelete = 4094,//حذف أسباب التحقيق الجنائي 
        InvestigationRelatedTypeSave = 4095,//حفظ أسباب التحقيق الجنائي 

        //الخدمة العسكرية
        MilitaryView = 4103,//عرض الخدمة العسكرية
        MilitaryAdd = 4104,//إضافة الخدمة العسكرية 
        MilitaryEdit = 4105,//تعديل الخدمة العسكرية 
        MilitaryDelete = 4106,//حذف الخدمة العسكرية 
        MilitarySave = 4107,//حفظ الخدمة العسكرية 

        //بنود الترقيه
        PromotionReasonView = 4097,//عرض بنود الترقيه 
        PromotionReasonAdd = 4098,//إضافة بنود الترقيه 
        PromotionReasonEdit = 4099,//تعديل بنود الترقيه 
        PromotionReasonDelete = 4100,//حذف بنود الترقيه 
        PromotionReasonSave = 4101,//حفظ بنود الترقيه 

        //الجنسية
        NationalityView = 4109,//عرض جنسيات
        NationalityAdd = 4110,//إضافة جنسيات
        NationalityEdit = 4111,//تعديل جنسيات
        NationalityDelete = 4112,//حذف جنسيات
        NationalitySave = 4113,//حفظ جنسيات

        //مطاعم
        RestaurantView = 4115,//عرض مطاعم
        RestaurantAdd = 4116,//إضافة مطاعم
        RestaurantEdit = 4117,//تعديل مطاعم
        RestaurantDelete = 4118,//حذف مطاعم
        RestaurantSave = 4119,//حفظ مطاعم
        //أنواع الإنهاء
        WorkQuitTypesView = 4127,//عرض أنواع الإنهاء
        WorkQuitTypesAdd = 4128,//إضافة أنواع الإنهاء
        WorkQuitTypesEdit = 4129,//تعديل أنواع الإنهاء
        WorkQuitTypesDelete = 4130,//حذف أنواع الإنهاء
        WorkQuitTypesSave = 4131,//حفظ أنواع الإنهاء
        //صلة القرابة
        RelativeTypesView = 4133,//عرض صلة القرابة
        RelativeTypesAdd = 4134,//إضافة صلة القرابة
        RelativeTypesEdit = 4135,//تعديل صلة القرابة
        RelativeTypesDelete = 4136,//حذف صلة القرابة
        RelativeTypesSave = 4137,//حفظ صلة القرابة

        //أنواع العلاجات
        MedicalTypeView = 4121,//عرض أنواع العلاجات
        MedicalTypeAdd = 4122,//إضافة أنواع العلاجات
        MedicalTypeEdit = 4123,//تعديل أنواع العلاجات
        MedicalTypeDelete = 4124,//حذف أنواع العلاجات
        MedicalTypeSave = 4125,//حفظ أنواع العلاجات

        //الإختصاصات المالية
        FineSpecializationView = 4183,//عرض الإختصاصات المالية
        FineSpecializationAdd = 4184,//إضافة الإختصاصات المالية
        FineSpecializationEdit = 4185,//تعديل الإختصاصات المالية
        FineSpecializationDelete = 4186,//حذف الإختصاصات المالية
        FineSpecializationSave = 4187,//حفظ الإختصاصات المالية

        //الكليات والمعاهد
        FacultyView = 4139,//عرض الكليات والمعاهد
        FacultyAdd = 4140,//إضافة الكليات والمعاهد
        FacultyEdit = 4141,//تعديل الكليات والمعاهد
        FacultyDelete = 4142,//حذف الكليات والمعاهد
        FacultySave = 4143,//حفظ الكليات والمعاهد   
        //اللغات
        LanguagesView = 4153,//عرض اللغات
        LanguagesAdd = 4154,//إضافة اللغات
        LanguagesEdit = 4155,//تعديل اللغات
        LanguagesDelete = 4156,//حذف اللغات
        LanguagesSave = 4157,//حفظ اللغات
        //التخصصات
        SpecializationsView = 4165,//عرض التخصصات
        SpecializationsAdd = 4166,//إضافة التخصصات
        SpecializationsEdit = 4167,//تعديل التخصصات
        SpecializationsDelete = 4168,//حذف التخصصات
        SpecializationsSave = 4169,//حفظ التخصصات
        //الجامعات والمعاهد
        UniversitiesView = 4171,//عرض الجامعات والمعاهد
        UniversitiesAdd = 4172,//إضافة الجامعات والمعاهد
        UniversitiesEdit = 4173,//تعديل الجامعات والمعاهد
        UniversitiesDelete = 4174,//حذف الجامعات والمعاهد
        UniversitiesSave = 4175,//حفظ الجامعات والمعاهد
        //التقديرات
        GradesView = 4177,//عرض التقديرات
        GradesAdd = 4178,//إضافة التقديرات
        GradesEdit = 4179,//تعديل التقديرات
        GradesDelete = 4180,//حذف التقديرات
        GradesSave = 4181,//حفظ التقديرات
        //المؤهلات
        QualificationView = 4159,//عرض المؤهلات
        QualificationAdd = 4160,//إضافة المؤهلات
        QualificationEdit = 4161,//تعديل المؤهلات
        QualificationDelete = 4162,//حذف المؤهلات
        QualificationSave = 4163,//حفظ المؤهلات

        //نوع الاجازة
        VacationTypeView = 4195,//عرض نوع الاجازة
        VacationTypeAdd = 4196, //إضافة نوع الاجازة
        VacationTypeEdit = 4197,//تعديل نوع الاجازة
        VacationTypeDelete = 4198,//حذف نوع الاجازة
        VacationTypeSave = 4199,//حفظ نوع الاجازة   

        //نوع التأمين 
        InsuranceTypeView = 4307,//عرض نوع التأمين 
        InsuranceTypeAdd = 4308, //إضافة نوع التأمين 
        InsuranceTypeEdit = 4309,//تعديل نوع التأمين 
        InsuranceTypeDelete = 4310,//حذف نوع التأمين 
        InsuranceTypeSave = 4311,//حفظ نوع التأمين 

        //الترقيات
        PromotionView = 4334,//عرض الترقيات
        PromotionAdd = 4335, //إضافة الترقيات
        PromotionEdit = 4336,//تعديل الترقيات
        PromotionDelete = 4337,//حذف الترقيات
        PromotionSave = 4338,//حفظ الترقيات

        /// <summary>
        /// The five codes of this screen run 4370 to 4374. ContractsRenewal takes 4376 to 4380, so
        /// 4375 is unused between them.
        /// </summary>
        ChangeDepartmentStatusView = 4370, //عرض إدارة التغيير بالموظفين
        ChangeDepartmentStatusAdd = 4371, //إضافة إدارة التغيير بالموظفين
        ChangeDepartmentStatusEdit = 4372, //تعديل إدارة التغيير بالموظفين
        ChangeDepartmentStatusDelete = 4373, //حذف إدارة التغيير بالموظفين
        ChangeDepartmentStatusSave = 4374, //حفظ إدارة التغيير بالموظفين

        /// <summary>
        /// These codes run 4388 to 4392, and the contract documentation codes that follow continue
        /// at 4393 and 4394.
        /// </summary>
        EmployeeHealthIDCardView = 4388, //عرض بطاقة الرقم القومي للموظفين
        EmployeeHealthIDCardAdd = 4389, //إضافة بطاقة الرقم القومي للموظفين
        EmployeeHealthIDCardEdit = 4390, //تعديل بطاقة الرقم القومي للموظفين
        EmployeeHealthIDCardDelete = 4391, //حذف بطاقة الرقم القومي للموظفين
        EmployeeHealthIDCardSave = 4392, //حفظ بطاقة الرقم القومي للموظفين

        EmployeeCriminalInvestigationView = 4402, //عرض التحقيق الجنائي للموظفين
        EmployeeCriminalInvestigationAdd = 4403, //إضافة التحقيق الجنائي للموظفين
        EmployeeCriminalInvestigationEdit = 4404, //تعديل التحقيق الجنائي للموظفين
        EmployeeCriminalInvestigationDelete = 4405, //حذف التحقيق الجنائي للموظفين
        EmployeeCriminalInvestigationSave = 4406, //حفظ التحقيق الجنائي للموظفين

        ContractsRenewalView = 4376, //عرض تجديد العقود للموظفين
        ContractsRenewalAdd = 4377, //إضافة تجديد العقود للموظفين
        ContractsRenewalEdit = 4378, //تعديل تجديد العقود للموظفين
        ContractsRenewalDelete = 4379, //حذف تجديد العقود للموظفين
        ContractsRenewalSave = 4380, //حفظ تجديد العقود للموظفين

        /// <summary>
        /// These two save codes have no View, Add, Edit or Delete partners.
        /// </summary>
        SelectAllContractDocumentationSave = 4393, // حفظ الحل لجميع سجل المستندات الخاصة بالموظف 
        SaveContractDocumentation = 4394, // حفظ الحل لسجل المستندات الخاصة بالموظف

        /// <summary>
        /// The payroll reference screens from here to Bank use the 25000 block, in steps of six per
        /// screen: View is 25003, 25009, 25015 and so on.
        /// </summary>
        BankAccountTypeView = 25003, //عرض بيانات نوع الحساب بالبنك 
        BankAccountTypeAdd = 25004, // اضافة بيانات نوع الحساب بالبنك 
        BankAccountTypeEdit = 25005, // تعديل بيانات نوع الحساب بالبنك 
        BankAccountTypeDelete = 25006, // حذف بيانات نوع الحساب بالبنك 
        BankAccountTypeSave = 25007, // حفظ بيانات نوع الحساب بالبنك 

        BonusTypeView = 25009, //عرض بيانات أنواع العلاوات
        BonusTypeAdd = 25010, // اضافة بيانات أنواع العلاوات
        BonusTypeEdit = 25011, // تعديل بيانات أنواع العلاوات
        BonusTypeDelete = 25012, // حذف بيانات أنواع العلاوات
        BonusTypeSave = 25013, // حفظ بيانات أنواع العلاوات

        BonusGiftView = 25015, //عرض بيانات إجازات العلاوة
        BonusGiftAdd = 25016, // اضافة بيانات إجازات العلاوة
        BonusGiftEdit = 25017, // تعديل بيانات إجازات العلاوة
        BonusGiftDelete = 25018, // حذف بيانات إجازات العلاوة
        BonusGiftSave = 25019, // حفظ بيانات إجازات العلاوة

        InstallmentTypeView = 25021, //عرض بيانات أنواع الأقساط
        InstallmentTypeAdd = 25022, //إضافة بيانات أنواع الأقساط
        InstallmentTypeEdit = 25023, //تعديل بيانات أنواع الأقساط
        InstallmentTypeDelete = 25024, //حذف بيانات أنواع الأقساط
        InstallmentTypeSave = 25025, //حفظ بيانات أنواع الأقساط

        MaritalStatusView = 25027, //عرض بيانات الحالة الاجتماعية
        MaritalStatusAdd = 25028, //إضافة بيانات الحالة الاجتماعية
        MaritalStatusEdit = 25029, //تعديل بيانات الحالة الاجتماعية
        MaritalStatusDelete = 25030, //حذف بيانات الحالة الاجتماعية
        MaritalStatusSave = 25031, //حفظ بيانات الحالة الاجتماعية

        PayrollGroupView = 25033, //عرض بيانات مجموعات كشوف المرتبات
        PayrollGroupAdd = 25034, //اضافة بيانات مجموعات كشوف المرتبات
        PayrollGroupEdit = 25035, //تعديل بيانات مجموعات كشوف المرتبات
        PayrollGroupDelete = 25036, //حذف بيانات مجموعات كشوف المرتبات
        PayrollGroupSave = 25037, //حفظ بيانات مجموعات كشوف المرتبات


        /// <summary>
        /// Currency continues the six-step pattern: 25039 is 25033 plus 6.
        /// </summary>
        CurrencyView = 25039, //عرض بيانات العملات
        CurrencyAdd = 25040, //اضافة بيانات العملات
        CurrencyEdit = 25041, //تعديل بيانات العملات
        CurrencyDelete = 25042, //حذف بيانات العملات
        CurrencySave = 25043, //حفظ بيانات العملات

        PensionView = 25045, //عرض بيانات المعاش
        PensionAdd = 25046, //اضافة بيانات المعاش
        PensionEdit = 25047, //تعديل بيانات المعاش
        PensionDelete = 25048, //حذف بيانات المعاش
        PensionSave = 25049, //حفظ بيانات المعاش

        TaxSheetView = 25051, //عرض بيانات الضرائب
        TaxSheetAdd = 25052, //اضافة بيانات الضرائب
        TaxSheetEdit = 25053, //تعديل بيانات الضرائب
        TaxSheetDelete = 25054, //حذف بيانات الضرائب
        TaxSheetSave = 25055, //حفظ بيانات الضرائب

        BankView = 25057, //عرض بيانات البنوك
        BankAdd = 25058, //اضافة بيانات البنوك
        BankEdit = 25059, //تعديل بيانات البنوك
        BankDelete = 25060, //حذف بيانات البنوك
        BankSave = 25061, //حفظ بيانات البنوك


        //محلات العلاوات

        BasisView = 4408, //عرض بيانات محلات العلاوات
        BasisAdd = 4409, //اضافة بيانات محلات العلاوات
        BasisEdit = 4410, //تعديل بيانات محلات العلاوات
        BasisDelete = 4411, //حذف بيانات محلات العلاوات
        BasisSave = 4412,//حفظ بيانات محلات العلاوات


        //طرق حساب العطلات
        VacationCalculationMethodsView = 4201,//عرض طرق حساب العطلات
        VacationCalculationMethodsAdd = 4202,//إضافة طرق حساب العطلات
        VacationCalculationMethodsEdit = 4203,//تعديل طرق حساب العطلات
        VacationCalculationMethodsDelete = 4204,//حذف طرق حساب العطلات
        VacationCalculationMethodsSave = 4205,//حفظ طرق حساب العطلات

        //قائمة الجزاءات 
        PenaltiesView = 4313,//عرض قائمة الجزاءات 
        PenaltiesAdd = 4314, //إضافة قائمة الجزاءات 
        PenaltiesEdit = 4315,//تعديل قائمة الجزاءات 
        PenaltiesDelete = 4316,//حذف قائمة الجزاءات 
        PenaltiesSave = 4317,//حفظ قائمة الجزاءات 

        //حركات الأجازات
        LeaveTransactionView = 4319,//عرض حركات الأجازات
        LeaveTransactionAdd = 4320, //إضافة حركات الأجازات
        LeaveTransactionEdit = 4321,//تعديل حركات الأجازات
        LeaveTransactionDelete = 4322,//حذف حركات الأجازات
        LeaveTransactionSave = 4323,//حفظ حركات الأجازات

        //حركة ترك العمل
        EmployeeResignationView = 4328,//عرض حركة ترك العمل
        EmployeeResignationAdd = 4329, //إضافة حركة ترك العمل
        EmployeeResignationEdit = 4330,//تعديل حركة ترك العمل
        EmployeeResignationDelete = 4332,//حذف حركة ترك العمل
        EmployeeResignationSave = 4331,//حفظ حركة ترك العمل

        //نوع الإحتياطي
        KeepingTypeView = 4340,//عرض نوع الإحتياطي
        KeepingTypeAdd = 4341, //إضافة نوع الإحتياطي
        KeepingTypeEdit = 4342,//تعديل نوع الإحتياطي
        KeepingTypeDelete = 4343,//حذف نوع الإحتياطي
        KeepingTypeSave = 4344,//حفظ نوع الإحتياطي

        //أسباب ترك العمل
        ResignationReasonView = 4352,//عرض أسباب ترك العمل
        ResignationReasonAdd = 4353, //إضافة أسباب ترك العمل
        ResignationReasonEdit = 4354,//تعديل أسباب ترك العمل
        ResignationReasonDelete = 4355,//حذف أسباب ترك العمل
        ResignationReasonSave = 4356,//حفظ أسباب ترك العمل

        //الإحتياطي
        KeepingView = 4346,//عرض الإحتياطي
        KeepingAdd = 4347, //إضافة الإحتياطي
        KeepingEdit = 4348,//تعديل الإحتياطي
        KeepingDelete = 4349,//حذف الإحتياطي
        KeepingSave = 4350,//حفظ الإحتياطي

        //بطاقة صحية
        HealthCardView = 4358,//عرض بطاقة صحية
        HealthCardAdd = 4359, //إضافة بطاقة صحية
        HealthCardEdit = 4360,//تعديل بطاقة صحية
        HealthCardDelete = 4361,//حذف بطاقة صحية
        HealthCardSave = 4362,//حفظ بطاقة صحية

        //تغيير الحالة الاجتماعية
        ChangeMaritalStatusView = 4364,//عرض تغيير الحالة الاجتماعية
        ChangeMaritalStatusAdd = 4365, //إضافة تغيير الحالة الاجتماعية
        ChangeMaritalStatusEdit = 4366,//تعديل تغيير الحالة الاجتماعية
        ChangeMaritalStatusDelete = 4367,//حذف تغيير الحالة الاجتماعية
        ChangeMaritalStatusSave = 4368,//حفظ تغيير الحالة الاجتماعية

        //أيصال مكتب العمل
        LaporOfficeReceiptView = 4382,//عرض أيصال مكتب العمل
        LaporOfficeReceiptAdd = 4383, //إضافة أيصال مكتب العمل
        LaporOfficeReceiptEdit = 4384,//تعديل أيصال مكتب العمل
        LaporOfficeReceiptDelete = 4385,//حذف أيصال مكتب العمل
        LaporOfficeReceiptSave = 4386,//حفظ أيصال مكتب العمل


        //بيانات التجنيد
        MilitaryDataView = 4396,//عرض بيانات التجنيد
        MilitaryDataAdd = 4397, //إضافة بيانات التجنيد
        MilitaryDataEdit = 4398,//تعديل بيانات التجنيد
        MilitaryDataDelete = 4399,//حذف بيانات التجنيد
        MilitaryDataSave = 4400,//حفظ بيانات التجنيد


        //حدود الدرجات
        EmployeeGradeView = 4414,	    //عرض حدود الدرجات
        EmployeeGradeAdd = 4415,	    //إضافة حدود الدرجات
        EmployeeGradeEdit = 4416,	    //تعديل حدود الدرجات
        EmployeeGradeDelete = 4417,	    //حذف حدود الدرجات
        EmployeeGradeSave = 4418,	    //حفظ حدود الدرجات
    }
}
