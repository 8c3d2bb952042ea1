namespace DAL.HR.Entities
{
    /// <summary>
    /// راتب الموظف
    /// </summary>  
    public class SalaryDetail
    {
        /// <summary>
        ///كود الموظف
        /// </summary>

        public int EmployeeCode { get; set; }

        /// <summary>
        ///كود النطاق
        /// </summary>
        
        public int BandCode { get; set; }

        /// <summary>
        ///المبلغ
        /// </summary>
        public double? Amount { get; set; }
        /// <summary>
        ///كود العملة
        /// </summary>
        public byte? CurrencyCode { get; set; }
        /// <summary>
        ///مبلغ العملة
        /// </summary>
        public double? CurrencyAmount { get; set; }
        /// <summary>
        ///المبلغ بالتجميع
        /// </summary>
        public double? AmountAcc { get; set; }
        /// <summary>
        ///مبلغ العملة بالتجميع
        /// </summary>
        public double? CurrencyAmountAcc { get; set; }
        /// <summary>
        ///قيمة مؤقتة للتغيير
        /// </summary>
        public double? TempChangeValue { get; set; }
        /// <summary>
        ///المبلغ بالعربية
        /// </summary>
        public string? ArabicAmount { get; set; }
        /// <summary>
        ///عدد مرات الاحتساب
        /// </summary>
        public int? CalculateNumber { get; set; }
        /// <summary>
        ///المبلغ بالانجليزيه
        /// </summary>
        public string? EnglishAmount { get; set; }
        /// <summary>
        ///رقم تسلسل رواتب الموظف
        /// </summary>
        public int SerialAuto { get; set; }
        /// <summary>
        ///مركز تكلفة خاص
        /// </summary>
        public string? SpecialCostCenter { get; set; }

        /// <summary>
        ///الموظف
        /// </summary>
        public virtual Employee? EmployeeCodeNavigation { get; set; }

        /// <summary>
        ///النطاق
        /// </summary>
        public virtual Basis? BandCodeNavigation { get; set; }

        /// <summary>
        ///العملة
        /// </summary>
        public virtual Currency? CurrencyCodeNavigation { get; set; }
    }
}
