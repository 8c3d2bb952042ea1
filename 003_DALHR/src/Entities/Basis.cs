using System.Collections.Generic;

namespace DAL.HR.Entities
{
    /// <summary>
    /// النطاق
    /// </summary>  
    public class Basis :SharedKernel.Global.Entities.IAudit
    {
        /// <summary>
        ///كود النطاق
        /// </summary>
        public int BandCode { get; set; }
        /// <summary>
        ///الاسم بالانجليزية
        /// </summary>
        public string? Name { get; set; }
        /// <summary>
        ///الاسم بالعربية
        /// </summary>
        public string? Arabic_Name { get; set; }
        /// <summary>
        ///خاضع للضريبة
        /// </summary>
        public bool? Taxable { get; set; }
        /// <summary>
        ///يقلص
        /// </summary>
        public bool? offset { get; set; }
        /// <summary>
        ///نواتج خدمة
        /// </summary>
        public bool? ServReturn { get; set; }
        /// <summary>
        ///خاضع للتامين
        /// </summary>
        public string? Insurable { get; set; }
        /// <summary>
        ///احتساب في المعدل اليومي
        /// </summary>
        public bool? DayRate { get; set; }
        /// <summary>
        ///الاعفاء الضريبي
        /// </summary>
        public double? TaxFree { get; set; }
        /// <summary>
        ///الاعفاء الضريبي نسبة
        /// </summary>
        public double? TaxFreePer { get; set; }
        /// <summary>
        ///الراتب الشهري
        /// </summary>
        public bool? Basic { get; set; }
        /// <summary>
        ///اعفاء 12%
        /// </summary>
        public bool? Free12 { get; set; }
        /// <summary>
        ///يومي
        /// </summary>
        public bool? Daily { get; set; }
        /// <summary>
        ///الزامى
        /// </summary>
        public bool? Mandatory { get; set; }
        /// <summary>
        ///الزامي موظف جديد
        /// </summary>
        public bool? Mandatory_E { get; set; }
        /// <summary>
        ///مخفي
        /// </summary>
        public bool? Hide { get; set; }
        /// <summary>
        ///حـ / المدين
        /// </summary>
        public string? AccountCode { get; set; }
        /// <summary>
        ///مركز تكلفة مدين
        /// </summary>
        public string? CostCenter { get; set; }
        /// <summary>
        ///خارج الاجمالي
        /// </summary>
        public bool? OutofTotal { get; set; }
        /// <summary>
        ///تجميع ف
        /// </summary>
        public int? CollectIn { get; set; }
        /// <summary>
        ///تجميع فى قيد خارجى
        /// </summary>
        public int? CollectInEx { get; set; }
        /// <summary>
        ///مستخدم
        /// </summary>
        public bool? Used { get; set; }
        /// <summary>
        ///اخفاء فى السجل
        /// </summary>
        public bool? HideInRegister { get; set; }
        /// <summary>
        ///تجميع اثناء طباعة السجل
        /// </summary>
        public int? CollectInWithReg { get; set; }
        /// <summary>
        ///الترتيب اثناء طباعة السجل
        /// </summary>
        public int? SortWithReg { get; set; }
        /// <summary>
        ///كود الاستقطاع الضريبي
        /// </summary>
        public string? TaxSheetCode { get; set; }
        /// <summary>
        ///اخفاء فى احتساب قيم الممول الشهرى
        /// </summary>
        public bool? MonthlyAudit { get; set; }
        /// <summary>
        ///خارج قيد الرواتب
        /// </summary>
        public bool? OutOfJv { get; set; }
        /// <summary>
        ///يدخل فى احتساب الاستقطاع الضريبى
        /// </summary>
        public bool? BelongTaxs { get; set; }
        /// <summary>
        ///عدد المربعات بكشف الراتب
        /// </summary>
        public int? PaySlipBox { get; set; }
        /// <summary>
        ///عامل احتساب المعدل اليومي
        /// </summary>
        public double? Factor { get; set; }
        /// <summary>
        ///يحتسب فى الاجازات غير المدفوعة الاسبوعية واعياد المناسبة
        /// </summary>
        public bool? DeductInNoneWorkDaye { get; set; }
        /// <summary>
        ///كود المعدل اليومى
        /// </summary>
        public byte? DayRateNumber { get; set; }
        /// <summary>
        ///يحتسب فى تكلفة المشروع
        /// </summary>
        public bool? DayRate2 { get; set; }
        /// <summary>
        ///يحتسب فى تكلفة الموظف
        /// </summary>
        public bool? DayRate3 { get; set; }
        /// <summary>
        ///الكشف
        /// </summary>
        public byte? SPayrollSheet { get; set; }
        /// <summary>
        ///خصم في هذا النطاق عند عدد ايام الغياب
        /// </summary>
        public bool? DeductInSameBandinAbsentDays { get; set; }
        /// <summary>
        ///يدخل فى ايام الغياب
        /// </summary>
        public bool? BelongToAbsentDays { get; set; }
        /// <summary>
        ///كود نوع الراتب الرئيسي
        /// </summary>
        public byte? MainSalaresTypeCode { get; set; }
        /// <summary>
        ///عامل استثنائي للعمولة
        /// </summary>
        public byte? SCSpecialFactor { get; set; }
        /// <summary>
        ///قسائم
        /// </summary>
        public byte? RegisterSheet1Code { get; set; }
        /// <summary>
        ///خارج الاجمالي بالسجل
        /// </summary>
        public bool? OutofTotalInSalariesRegister { get; set; }
        /// <summary>
        ///حساب العمولات 
        /// </summary>
        public bool? SCExtras { get; set; }
        /// <summary>
        ///يظهر في السجل
        /// </summary>
        public bool? RegisterGross { get; set; }
        /// <summary>
        ///خارج الراتب مصافاً إليه عنده تطبيق متفاوتات الرواتب
        /// </summary>
        public bool? OutofGrossUp { get; set; }
        /// <summary>
        ///نظام المكافات فقط
        /// </summary>
        public bool? BonusSystemOnly { get; set; }
        /// <summary>
        ///حساب عدد الأيام من النطاق
        /// </summary>
        public byte? DayFromBand { get; set; }
        /// <summary>
        ///خصم في النطاقات الاخرى عند عدد ايام الغياب
        /// </summary>
        public bool? DeductInOtherBandinAbsentDays { get; set; }
        /// <summary>
        ///مصافاً إليه عند تطبيق متفاوتات الرواتب كنطاق خاص
        /// </summary>
        public bool? GrossUpasSpecialBand { get; set; }
        /// <summary>
        ///خارج الراتب الكلي
        /// </summary>
        public bool? OutofStandardNet { get; set; }
        /// <summary>
        ///معاملة مالية ثابتة
        /// </summary>
        public bool? FixedTransactionPoll { get; set; }
        /// <summary>
        ///يظهر يرساله البنك
        /// </summary>
        public bool? ShowinBankletter { get; set; }
        /// <summary>
        ///مغلق
        /// </summary>
        public bool? Closed { get; set; }
        /// <summary>
        ///فصل الايرادات الخاضعة للضريبة عند العمل بيوم 30
        /// </summary>
        public bool? SeparateTaxableIfCalculatedByDays { get; set; }
        /// <summary>
        ///فصل نطاق النتيجة الى نطاق آخر
        /// </summary>
        public bool? SeparateResultToAnotherBand { get; set; }
        /// <summary>
        ///النطاق المنفصل إليه
        /// </summary>
        public int? AnotherBandCode { get; set; }
        /// <summary>
        ///رقم النطاق العمولة
        /// </summary>
        public int? SCSpecialPayCode { get; set; }
        /// <summary>
        ///يحتسب فى تكلفة حساب السفر
        /// </summary>
        public bool? DayRate4 { get; set; }
        /// <summary>
        ///يحتسب فى معدل العامل المياومة
        /// </summary>
        public bool? DayRate5 { get; set; }
        /// <summary>
        ///يحتسب فى تكلفة حساب الصيانة
        /// </summary>
        public bool? DayRate6 { get; set; }
        /// <summary>
        ///يحتسب فى تكلفة حساب العروض
        /// </summary>
        public bool? DayRate7 { get; set; }
        /// <summary>
        ///يحتسب فى تكلفة الحساب الجاري
        /// </summary>
        public bool? DayRate8 { get; set; }
        /// <summary>
        ///يحتسب فى تكلفة ارباح حساب المشروع
        /// </summary>
        public bool? DayRate9 { get; set; }
        /// <summary>
        ///يحتسب فى تكاليف المخزون
        /// </summary>
        public bool? DayRate10 { get; set; }
        /// <summary>
        ///يحتسب فى معدل سرعة الانتاج
        /// </summary>
        public bool? DayRate11 { get; set; }
        /// <summary>
        ///يحتسب فى رواتب المعدل اليومي
        /// </summary>
        public bool? DayRate12 { get; set; }
        /// <summary>
        ///يحتسب فى معدل اليوم المياوم
        /// </summary>
        public bool? DayRate13 { get; set; }
        /// <summary>
        ///يحتسب فى تكلفة استثمار المشروع
        /// </summary>
        public bool? DayRate14 { get; set; }
        /// <summary>
        ///يحتسب فى مكاسب واردات حساب المشروع
        /// </summary>
        public bool? DayRate15 { get; set; }
        /// <summary>
        ///يظهر في شاشة الرواتب الموحدة
        /// </summary>
        public bool? ShowInConsolidatedScreen { get; set; }
        /// <summary>
        ///ترحيل نطاق النتيجة الى نطاق آخر حسب العمولة
        /// </summary>
        public bool? SeparateResultToAnotherPaycodeAccordToSC { get; set; }
        /// <summary>
        ///خارج المعاملات المالية الثابتة
        /// </summary>
        public bool? OutOfFixedTransaction { get; set; }
        /// <summary>
        ///تكرار عند الاحتساب
        /// </summary>
        public bool? RepeatInCalculate { get; set; }
        /// <summary>
        /// No description is given. It is a nullable flag next to the repeat-in-calculation
        /// settings, so null stays distinct from false.
        /// </summary>
        public bool? InsideBasePayCodeOfRepeatCalculate { get; set; }
        /// <summary>
        ///اثر النظام
        /// </summary>
        public int? SystemEffect { get; set; }
        /// <summary>
        ///خاضع للحد الادنى للدخل
        /// </summary>
        public bool? InsideMinimumIncome { get; set; }
        /// <summary>
        ///غير مرتبط بالتغيير
        /// </summary>
        public bool? NotApplicableToChange { get; set; }
        /// <summary>
        ///اثر النظام التفصيلي اليومى
        /// </summary>
        public short? SystemTypeCode { get; set; }
        /// <summary>
        ///النطاق الاساسي في حساب الترحيل حسب النظام المرتبط
        /// </summary>
        public byte? SystemPayCode { get; set; }
        /// <summary>
        ///نوع الاحتساب الاجبارى
        /// </summary>
        public int? MandatoryCalculateType { get; set; }
        /// <summary>
        ///اكبر مبلغ محتسب
        /// </summary>
        public double? MaximumCalculatedAmount { get; set; }
        /// <summary>
        ///يدخل ضمن النطاقات في احتساب مكافأة نهاية الخدمة
        /// </summary>
        public bool? TerminalAwardApplicable { get; set; }
        /// <summary>
        ///يحتسب في تكاليف التصنيع
        /// </summary>
        public bool? DayRate1 { get; set; }
        /// <summary>
        ///تنبيه اذا تجاوز المبلغ
        /// </summary>
        public double? AlarmIfAmountMoreThan { get; set; }
        /// <summary>
        ///المجموعة 1
        /// </summary>
        public bool? Group1 { get; set; }
        /// <summary>
        ///المجموعة 2
        /// </summary>
        public bool? Group2 { get; set; }
        /// <summary>
        ///المجموعة 3
        /// </summary>
        public bool? Group3 { get; set; }
        /// <summary>
        ///المجموعة 4
        /// </summary>
        public bool? Group4 { get; set; }
        /// <summary>
        ///المجموعة 5
        /// </summary>
        public bool? Group5 { get; set; }
        /// <summary>
        ///المجموعة 6
        /// </summary>
        public bool? Group6 { get; set; }
        /// <summary>
        ///المجموعة 7
        /// </summary>
        public bool? Group7 { get; set; }
        /// <summary>
        ///المجموعة 8
        /// </summary>
        public bool? Group8 { get; set; }
        /// <summary>
        ///المجموعة 9
        /// </summary>
        public bool? Group9 { get; set; }
        /// <summary>
        ///المجموعة 10
        /// </summary>
        public bool? Group10 { get; set; }
        /// <summary>
        ///المجموعة 11
        /// </summary>
        public bool? Group11 { get; set; }
        /// <summary>
        ///المجموعة 12
        /// </summary>
        public bool? Group12 { get; set; }
        /// <summary>
        ///المجموعة 13
        /// </summary>
        public bool? Group13 { get; set; }
        /// <summary>
        ///المجموعة 14
        /// </summary>
        public bool? Group14 { get; set; }
        /// <summary>
        ///المجموعة 15
        /// </summary>
        public bool? Group15 { get; set; }
        /// <summary>
        ///نطاق الاجازات غير المدفوعة
        /// </summary>
        public int? NoneWowkDaysBandCode { get; set; }
        /// <summary>
        ///الاختصار
        /// </summary>
        public string? SName { get; set; }
        /// <summary>
        ///الاختصار (عربى)
        /// </summary>
        public string? SArabicName { get; set; }
        /// <summary>
        ///نطاق يظهر في الباقة
        /// </summary>
        public bool? Package { get; set; }
        /// <summary>
        ///دفع عنف الاجر 1
        /// </summary>
        public double? DayRateFactor1 { get; set; }
        /// <summary>
        ///دفع عنف الاجر 2
        /// </summary>
        public double? DayRateFactor2 { get; set; }
        /// <summary>
        ///دفع عنف الاجر 3
        /// </summary>
        public double? DayRateFactor3 { get; set; }
        /// <summary>
        ///دفع عنف الاجر 4
        /// </summary>
        public double? DayRateFactor4 { get; set; }
        /// <summary>
        ///دفع عنف الاجر 5
        /// </summary>
        public double? DayRateFactor5 { get; set; }
        /// <summary>
        ///دفع عنف الاجر 6
        /// </summary>
        public double? DayRateFactor6 { get; set; }
        /// <summary>
        ///دفع عنف الاجر 7
        /// </summary>
        public double? DayRateFactor7 { get; set; }
        /// <summary>
        ///دفع عنف الاجر 8
        /// </summary>
        public double? DayRateFactor8 { get; set; }
        /// <summary>
        ///دفع عنف الاجر 9
        /// </summary>
        public double? DayRateFactor9 { get; set; }
        /// <summary>
        ///دفع عنف الاجر 10
        /// </summary>
        public double? DayRateFactor10 { get; set; }
        /// <summary>
        ///دفع عنف الاجر 11
        /// </summary>
        public double? DayRateFactor11 { get; set; }
        /// <summary>
        ///دفع عنف الاجر 12
        /// </summary>
        public double? DayRateFactor12 { get; set; }
        /// <summary>
        ///دفع عنف الاجر 13
        /// </summary>
        public double? DayRateFactor13 { get; set; }
        /// <summary>
        ///دفع عنف الاجر 14
        /// </summary>
        public double? DayRateFactor14 { get; set; }
        /// <summary>
        ///دفع عنف الاجر 15
        /// </summary>
        public double? DayRateFactor15 { get; set; }
        /// <summary>
        ///اضافة كود الموظف الى سطر تفاصيل القيد
        /// </summary>
        public bool? ShowEmployeeCodeAtJV { get; set; }
        /// <summary>
        ///قيمة مؤقتة
        /// </summary>
        public double? TempValue { get; set; }
        /// <summary>
        ///داخل المعاملات المالية الثابتة عند الاستقطاع
        /// </summary>
        public bool? EffectInFixedTransactionPoll { get; set; }
        /// <summary>
        ///اسم النطاق الخاص بالمرتبات الاسبوعية
        /// </summary>
        public string? WDName { get; set; }
        /// <summary>
        ///خصم في هذا النطاق عند عدد ايام الاجازة الغير مدفوعة
        /// </summary>
        public bool? DeductInSameBandinUnpaidDays { get; set; }
        /// <summary>
        ///خصم في هذا النطاق عند عدد ايام الاجازة المرضية
        /// </summary>
        public bool? DeductInSameBandinSickDays { get; set; }
        /// <summary>
        ///خصم في هذا النطاق عند عدد ايام الاستقطاع
        /// </summary>
        public bool? DeductInSameBandinPenaltyDays { get; set; }
        /// <summary>
        ///خصم في هذا النطاق عند عدد الايام الاخرى
        /// </summary>
        public bool? DeductInSameBandinOtherDays { get; set; }
        /// <summary>
        ///خصم في هذا النطاق عند عدد ايام الغياب
        /// </summary>
        public int? SameBandAbsent { get; set; }
        /// <summary>
        ///خصم في هذا النطاق عند عدد ايام الاجازة الغير مدفوعة
        /// </summary>
        public int? SameBandUnpaid { get; set; }
        /// <summary>
        ///خصم في هذا النطاق عند عدد ايام الاجازة المرضية
        /// </summary>
        public int? SameBandSick { get; set; }
        /// <summary>
        ///خصم في هذا النطاق عند عدد ايام الاستقطاع
        /// </summary>

        public int? SameBandPenalty { get; set; }
        /// <summary>
        ///خصم في هذا النطاق عند عدد الايام الاخرى
        /// </summary>
        public int? SameBandOthers { get; set; }
        /// <summary>
        ///اسم البند في القيد
        /// </summary>
        public string? NameInJv { get; set; }
        /// <summary>
        ///التوزيع حسب الموقع
        /// </summary>
        public bool? AllocationByLocation { get; set; }
        /// <summary>
        ///اظهر في ارسال طلب تقديري
        /// </summary>
        public bool ShowInAssignmentRequest { get; set; }
        /// <summary>
        ///مكافئ مؤقت
        /// </summary>
        public bool? TemporaryAllowance { get; set; }
        /// <summary>
        ///كود النطاق الي ينتقل الايام بتاعت قبل تاريخ التعيين لها
        /// </summary>
        public int? BeforeHireDaysPayCode { get; set; }
        /// <summary>
        ///قيمة افتراضية
        /// </summary>
        public bool? VirtualAmount { get; set; }
        /// <summary>
        ///تعيين النطاق في النطاق المركزي
        /// </summary>
        public int? CentralCode { get; set; }
        /// <summary>
        ///غير مرتبطة بتاريخ ما قبل يوم التعيين في احتساب ايام الغياب
        /// </summary>
        public bool? NotApplicableToBeforeHireDays { get; set; }
        /// <summary>
        ///اظهار كود الحساب علي كشف تفاصيل الموظف T4
        /// </summary>
        public bool? ShowEmployeeAccoutAsT4 { get; set; }
        /// <summary>
        ///توزيع المدين المصروف حسب الدائن المجمع
        /// </summary>
        public bool? JvAllocation { get; set; }
        /// <summary>
        ///جزء من اجمالي رواتب خدمة الاعلاء
        /// </summary>
        public bool? BelongToUpServiceChargeSalary { get; set; }
        /// <summary>
        ///خصم في هذا النطاق عند عدد ايام الاجازة المرضية2
        /// </summary>
        public bool? DeductInSameBandInVacation4Days { get; set; }
        /// <summary>
        ///النطاق المخصوم منه عند استخدام "خصم في هذا النطاق عند عدد ايام الاجازة المرضية2"
        /// </summary>
        public int? SameBandVacation4 { get; set; }
        /// <summary>
        ///خصم في هذا النطاق عند عدد ايام الاجازة الاعتيادية مع تسوية
        /// </summary>
        public bool? DeductInSameBandInVacationWithSettlement { get; set; }
        /// <summary>
        ///النطاق المخصوم منه عند استخدام "خصم في هذا النطاق عند عدد ايام الاجازة الاعتيادية مع تسوية"
        /// </summary>
        public int? SameBandVacationWithSettlement { get; set; }
        /// <summary>
        ///حساب المعدل اليومي على اساس يوم 30 يوم
        /// </summary>
        public bool? DayRateBasedOn30 { get; set; }
        /// <summary>
        ///التأمين الصحي الشامل
        /// </summary>
        public bool? ComprehensiveHealthInsurance { get; set; }
        /// <summary>
        ///خاضع للضريبة حسب بند الراتب
        /// </summary>
        public bool? InsuranceBasicSalary { get; set; }
        /// <summary>
        ///خصم في هذا النطاق عند عدد الاجازات الاسبوعية واعياد المناسبة
        /// </summary>
        public bool? DeductInNoneWorkVacationDays { get; set; }
        /// <summary>
        ///خارج نطاقات التامين عند احتساب المعدل اليومي
        /// </summary>
        public bool? DayRateExceptInsurance { get; set; }
        /// <summary>
        ///نطاق فرعى
        /// </summary>
        public bool? SubBand { get; set; }
        /// <summary>
        ///خصم في هذا النطاق عند عدد ايام الاجازة المرضية كامل اليوم
        /// </summary>
        public int? SameBandSickAsFullDay { get; set; }
        /// <summary>
        ///خصم في هذا النطاق عند عدد ايام الاجازة المرضية كامل اليوم
        /// </summary>
        public bool? DeductInSameBandinSickDaysAsFullDay { get; set; }
        /// <summary>
        ///النطاق الضريبي لعام 2020
        /// </summary>
        public string? Tax2020Code { get; set; }
        /// <summary>
        ///نسبة ثابتة من نطاق الراتب الشهرى
        /// </summary>
        public double? TaxFixedPercent { get; set; }
        /// <summary>
        ///احتساب المبالغ المرحلة للاجازات من كشف الراتب فى انشاء القيد
        /// </summary>
        public bool? JvCreateSaveVacationAccrualDataTakenDaysFromSalaries { get; set; }
        /// <summary>
        ///ترحيل تلقائى الى النطاق الوقت الاضافى فى تفاصيل الوقت الاضافى
        /// </summary>
        public bool? AutomaticDuplicateOvertime { get; set; }
        /// <summary>
        ///نطاق الوقت الاضافى
        /// </summary>
        public int? AutomaticDuplicateOvertimeBandCode { get; set; }
        /// <summary>
        ///النطاق الضريبي لعام 2023
        /// </summary>
        public string? Tax2023Code { get; set; }
        /// <summary>
        ///رقم النطاق للتكرار
        /// </summary>
        public short? RepeatInCalculateBandCode { get; set; }
        /// <summary>
        ///إسم المجاميع المركبة بعد سنة 2023
        /// </summary>
        public string? TaxTotal2023Code { get; set; }
        /// <summary>
        ///نوع الحوالات البنكية
        /// </summary>
        public byte? BankFileTypeCode { get; set; }
        /// <summary>
        ///مفتاح النطاق من خلال الكاشير
        /// </summary>
        public string? BandPostKey { get; set; }
        /// <summary>
        ///النطاق الخاص بالعمولة
        /// </summary>
        public bool? SCSpecialPayMainSalary { get; set; }
        /// <summary>
        /// Audit data required by IAudit. The collections below start as empty lists, so they are
        /// never null on a new instance.
        /// </summary>
        public virtual SharedKernel.Global.Entities.CreateModify Audit { get; set; }
        /// <summary>
        ///جدول نوع النطاق
        /// </summary>
        public virtual SystemPayment? SystemPayCodeNavigation { get; set; }
        /// <summary>
        ///إسم المجاميع المركبة بعد سنة 2023
        /// </summary>
        public virtual TaxTotal2023? TaxTotal2023CodeNavigation { get; set; }
        /// <summary>
        ///المعدل اليومي
        /// </summary>
        public virtual DayRate? DayRateNumberNavigation { get; set; }
        /// <summary>
        ///الإحتساب الإجباري
        /// </summary>
        public virtual CalculateType? MandatoryCalculateTypeNavigation { get; set; }
        /// <summary>
        ///راتب الموظف
        /// </summary>
        public virtual ICollection<SalaryDetail> SalaryDetails { get; set; } = new List<SalaryDetail>();

        /// <summary>
        ///راتب الموظف القديم
        /// </summary>
        public virtual ICollection<SalaryDetailOld> SalaryDetailOlds { get; set; } = new List<SalaryDetailOld>();
    }
}
