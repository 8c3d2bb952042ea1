/*
 * Builds fixed lookup lists of LookupDto entries, each pairing a code with a label read from
 * LookupCommonRes or HRCommonRes. They cover choices such as tax sheet templates, grades, gender,
 * vacation rules, salary calculation, insurance settings, payment methods and bank file types.
 * Every method is static and builds a new list on each call, so a caller can add, remove or
 * reorder entries without affecting later callers. Some codes are literal integers and others are
 * cast from enums, so their numbers follow those enum definitions; GetInsurable fills
 * LookupCodeString instead. No method touches the database or any shared state.
 */
using Models.HR;
using Models.HR.Resource;
using System.Collections.Generic;
using DAL.HR;

namespace BLL.HR
{
    /// <summary>
    /// Holds no fields; every member is a static method that returns a newly built list.
    /// </summary>
    public class LookupResources
    {
        /// <summary>
        /// الحصول على نموذج كشف ضريبة المرتب
        /// </summary>
        /// <returns></returns>
        public static List<LookupDto> GetTaxSheetTemplate()
        {
            // Codes 1 to 3 are literal and listed oldest template first; a stored code outside
            // this range has no matching entry here.
            return new List<LookupDto>
            {
                new LookupDto(){LookupCode = 1,LookupName = LookupCommonRes.TemplateBefore2020},
                new LookupDto(){LookupCode = 2,LookupName = LookupCommonRes.Template2020},
                new LookupDto(){LookupCode = 3,LookupName = LookupCommonRes.Template2023},
            };
        }

        /// <summary>
        /// الحصول على الدرجة الرئيسية
        /// </summary>
        /// <returns></returns>
        public static List<LookupDto> GetMainGrade()
        {
            // Codes 1 to 4 are literal integers, with code 4 as the catch-all "other" entry at the
            // end.
            return new List<LookupDto>
            {
                new LookupDto(){LookupCode = 1,LookupName = LookupCommonRes.LabelHighQualified},
                new LookupDto(){LookupCode = 2,LookupName = LookupCommonRes.LabelMiddleCertification},
                new LookupDto(){LookupCode = 3,LookupName = LookupCommonRes.LabelDiploma},
                new LookupDto(){LookupCode = 4,LookupName = LookupCommonRes.LabelOther},
            };
        }

        /// <summary>
        /// الحصول على قائمة الجنس
        /// </summary>
        /// <returns></returns>
        public static List<LookupDto> GetGender()
        {
            // Gender here is coded 1 and 2, not as a bool, so these codes cannot be passed
            // unchanged to HRCommonFunctions.GetImagePathUser, which takes a nullable bool gender.
            return new List<LookupDto>
            {
                new LookupDto(){LookupCode = 1,LookupName = LookupCommonRes.Male},
                new LookupDto(){LookupCode = 2,LookupName = LookupCommonRes.Female},
            };
        }

        /// <summary>
        /// الحصول على قائمة الفئة
        /// </summary>
        /// <returns></returns>
        public static List<LookupDto> GetRepeatVacationType()
        {
            // Code 1 is the yearly repeat and code 2 the once-in-service option; both are literal,
            // not enum casts.
            return new List<LookupDto>
            {
                new LookupDto(){LookupCode = 1,LookupName = LookupCommonRes.MsgByYearly},
                new LookupDto(){LookupCode = 2,LookupName = LookupCommonRes.MsgOneTimeInService},
            };
        }

        /// <summary>
        /// الحصول على فئة احتساب الاجازة
        /// </summary>
        /// <returns></returns>
        public static List<LookupDto> GetCalcVacationYearlyFrom()
        {
            // Holds a single entry with code 1, so any selector filled from it offers exactly one
            // choice.
            return new List<LookupDto>()
            {
                new LookupDto(){LookupCode = 1,LookupName = LookupCommonRes.MsgFromLastVacationDate}
            };
        }

        /// <summary>
        /// الحصول على قائمة لاحتساب المرتب
        /// </summary>
        /// <returns></returns>
        public static List<LookupDto> GetCalculateAccord()
        {
            // Codes are the integer values of the CalculateAccord members, listed
            // end-of-transaction first and end-of-month second.
            return new List<LookupDto>()
            {
                new LookupDto(){LookupCode = (int)CalculateAccord.EndOfTransaction,LookupName = LookupCommonRes.EndOfTransactionLabel},
                new LookupDto(){LookupCode = (int)CalculateAccord.EndOfMonth,LookupName = LookupCommonRes.EndOfMonthLabel}
            };
        }

        /// <summary>
        /// الحصول على قائمة تسوية الرصيد
        /// </summary>
        /// <returns></returns>
        public static List<LookupDto> GetPostingBalance()
        {
            // Five entries cast from PostingBalance; list order, not the numeric enum value, sets
            // the display order.
            return new List<LookupDto>
            {
                new LookupDto(){LookupCode = (int)PostingBalance.Default,LookupName = LookupCommonRes.DefaultLabel},
                new LookupDto(){LookupCode = (int)PostingBalance.Annual,LookupName = LookupCommonRes.AnnualLabel},
                new LookupDto(){LookupCode = (int)PostingBalance.DayOff,LookupName = LookupCommonRes.DayOffLabel},
                new LookupDto(){LookupCode = (int)PostingBalance.Holidays,LookupName = LookupCommonRes.HolidaysLabel},
                new LookupDto(){LookupCode = (int)PostingBalance.Fourth,LookupName = LookupCommonRes.FourthLabel}
            };
        }

        /// <summary>
        /// الحصول على قائمة طريقة احتساب الاشتراك
        /// </summary>
        /// <returns></returns>
        public static List<LookupDto> GetCalculateWay()
        {
            // The three CalculateWay members map to their labels, so the codes change if that enum
            // is renumbered.
            return new List<LookupDto>
            {
                new LookupDto(){LookupCode = (int)CalculateWay.BasicTotal,LookupName = LookupCommonRes.BasicTotalLabel},
                new LookupDto(){LookupCode = (int)CalculateWay.MaximumBasicLimit,LookupName = LookupCommonRes.MaximumBasicLimitLabel},
                new LookupDto(){LookupCode = (int)CalculateWay.TotalFixedAndVariable,LookupName = LookupCommonRes.TotalFixedAndVariableLabel}
            };
        }

        /// <summary>
        /// الحصول على قائمة محلي/اجانب
        /// </summary>
        /// <returns></returns>
        public static List<LookupDto> GetInsuranceLocal()
        {
            // Codes come from InsuranceLocal, with Local listed before Foreign.
            return new List<LookupDto>
            {
                new LookupDto(){LookupCode = (int)InsuranceLocal.Local,LookupName = LookupCommonRes.LocalLabel},
                new LookupDto(){LookupCode = (int)InsuranceLocal.Foreign,LookupName = LookupCommonRes.ForeignLabel},
            };
        }

        /// <summary>
        /// الحصول على قائمة بعد اذن العمل
        /// </summary>
        /// <returns></returns>
        public static List<LookupDto> GetAbate()
        {
            // Codes come from the Abate enum, with Yes listed before No.
            return new List<LookupDto>
            {
                new LookupDto(){LookupCode = (int)Abate.Yes,LookupName = LookupCommonRes.YesLabel},
                new LookupDto(){LookupCode = (int)Abate.No,LookupName = LookupCommonRes.NoLabel},
            };
        }

        /// <summary>
        /// الحصول على قائمة اختيارى/اجبارى
        /// </summary>
        /// <returns></returns>
        public static List<LookupDto> GetVoluntary()
        {
            // Codes come from the Voluntary enum, with Voluntary listed first and UnVoluntary
            // second.
            return new List<LookupDto>
            {
                new LookupDto(){LookupCode = (int)Voluntary.Voluntary,LookupName = LookupCommonRes.VoluntaryLabel},
                new LookupDto(){LookupCode = (int)Voluntary.UnVoluntary,LookupName = LookupCommonRes.UnVoluntaryLabel},
            };
        }

        /// <summary>
        /// طريقة دفع الراتب
        /// </summary>
        /// <returns></returns>
        public static List<LookupDto> GetSalaryPaymentMethod()
        {
            // Labels come from HRCommonRes rather than LookupCommonRes, and the codes are
            // SalaryPaymentMethod values.
            return new List<LookupDto>
            {
                new LookupDto(){LookupCode = (int)SalaryPaymentMethod.Cash,LookupName = HRCommonRes.CashLabel},
                new LookupDto(){LookupCode = (int)SalaryPaymentMethod.Bank,LookupName = HRCommonRes.BankLabel}
            };
        }

        /// <summary>
        /// الحصول على قائمة حالة الموظف
        /// </summary>
        /// <returns></returns>
        public static List<LookupDto> GetEmployeeStatus()
        {
            // Only the Resigned and Resigned_3Months members are offered, each cast to its enum
            // integer value.
            return new List<LookupDto>
            {
                new LookupDto(){LookupCode = (int)EmployeeStatus.Resigned,LookupName = LookupCommonRes.ResignedLabel},
                new LookupDto(){LookupCode = (int)EmployeeStatus.Resigned_3Months,LookupName = LookupCommonRes.ResignedWithin3MonthsLabel},
            };
        }

        /// <summary>
        /// الحصول على قائمة توثيق العقد
        /// </summary>
        /// <returns></returns>
        public static List<LookupDto> GetDocumentationDone()
        {
            // No comes before Yes here, the reverse of the order in GetAbate, so the first entry
            // is the undocumented state.
            return new List<LookupDto>
            {
                new LookupDto(){LookupCode = (int)DocumentationDone.No,LookupName = LookupCommonRes.ContractHasNotBeenDocumentedLabel},
                new LookupDto(){LookupCode = (int)DocumentationDone.Yes,LookupName = LookupCommonRes.ContractHasBeenDocumentedLabel},
            };
        }

        /// <summary>
        /// الحصول على قائمة تاثير البند او العنصر
        /// </summary>
        /// <returns></returns>
        public static List<LookupDto> GetEffect()
        {
            // Each label starts with its code and an underscore, so the deduction entry reads "-1_
            // " and then its label; -1 is the deduction code and 1 is income.
            return new List<LookupDto>
            {
                new LookupDto(){LookupCode = -1,LookupName = $@"{-1}_ {LookupCommonRes.DeductionLabel}"},
                new LookupDto(){LookupCode = 1,LookupName = $@"{1}_ {LookupCommonRes.IncomeLabel}"},
            };
        }

        /// <summary>
        /// الحصول على قائمة تأثير البند او العنصر من حيث المكون للمرتب الخاضع للتأمين
        /// </summary>
        /// <returns></returns>
        public static List<LookupDto> GetInsurable()
        {
            // Uses LookupCodeString with the enum name, not an int code; the label starts with
            // that name, such as "B_ ...".
            return new List<LookupDto>
            {
                new LookupDto(){LookupCodeString = InsurableType.B.ToString(),LookupName = $@"{InsurableType.B}_ {LookupCommonRes.IncludedAsBasicLabel}"},
                new LookupDto(){LookupCodeString = InsurableType.N.ToString(),LookupName = $@"{InsurableType.N}_ {LookupCommonRes.NotIncludedInInsuranceLabel}"},
                new LookupDto(){LookupCodeString = InsurableType.V.ToString(),LookupName = $@"{InsurableType.V}_ {LookupCommonRes.IncludedAsVariableLabel}"},
            };
        }
        /// <summary>
        /// الحصول على قائمة تأثير البند او العنصر من حيث المكون للمرتب الاساسى والاجمالى
        /// </summary>
        /// <returns></returns>
        public static List<LookupDto> GetMainSalares()
        {
            // Uses the same code-prefixed label format as GetEffect; for example, code 2 shows "2_
            // " followed by the social increase label.
            return new List<LookupDto>
            {
                new LookupDto(){LookupCode = 1,LookupName = $@"{1}_ {LookupCommonRes.BasicSalaryLabel}"},
                new LookupDto(){LookupCode = 2,LookupName = $@"{2}_ {LookupCommonRes.SocialIncreaseLabel}"},
                new LookupDto(){LookupCode =3,LookupName = $@"{3}_ {LookupCommonRes.OtherAllowanceLabel}"}
            };
        }

        /// <summary>
        /// الحصول على قائمة النوع
        /// </summary>
        /// <returns></returns>
        public static List<LookupDto> GetBankFileType()
        {
            // Holds a single entry, code 1, labelled "1_ " followed by the salary label.
            return new List<LookupDto>
            {
                new LookupDto(){LookupCode = 1,LookupName = $@"{1}_ {LookupCommonRes.SalaryLabel}"},
            };
        }
    }
}
