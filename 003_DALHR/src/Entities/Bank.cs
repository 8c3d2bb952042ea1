namespace DAL.HR.Entities
{
    /// <summary>
    /// البنك
    /// </summary>  
    public class Bank :SharedKernel.Global.Entities.IAudit
    {
        /// <summary>
        ///كود البنك
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]

       
        public byte BankCode { get; set; }
        /// <summary>
        ///الاسم بالانجليزية
        /// </summary>
        public string? Name { get; set; }
        /// <summary>
        ///الاسم بالعربية
        /// </summary>
        public string? Arabic_Name { get; set; }
        /// <summary>
        ///اجمالي الصافي
        /// </summary>
        public double? BankNet { get; set; }
        /// <summary>
        ///إجمالي الصافي باللغة الإنجليزية
        /// </summary>
        public string? StringNet { get; set; }
        /// <summary>
        ///إجمالي الصافي باللغة العربية
        /// </summary>
        public string? ArbStringNet { get; set; }
        /// <summary>
        ///الفرع
        /// </summary>
        public string? Branch { get; set; }
        /// <summary>
        ///رقم الحساب
        /// </summary>
        public string? AccountNumber { get; set; }
        /// <summary>
        ///كود الشركة
        /// </summary>
        public string? CompanyCode { get; set; }
        /// <summary>
        ///كود الدولة
        /// </summary>
        public byte? CurrencyCode { get; set; }
        /// <summary>
        ///ايقاف
        /// </summary>
        public bool Stop { get; set; }
        /// <summary>
        ///نوع ملف التصدير
        /// </summary>
        public int? ExportFileType { get; set; }
        /// <summary>
        ///عنوان الشركة
        /// </summary>
        public string? CompanyAddress { get; set; }
        /// <summary>
        ///عنوان البنك
        /// </summary>
        public string? BankAddress { get; set; }
        /// <summary>
        ///عدد ارقام اجمالي الموظفين
        /// </summary>
        public int? EmployeesCountDigits { get; set; }
        /// <summary>
        ///حساب صافي الرواتب
        /// </summary>
        public string? NetSalariesAccount { get; set; }
        /// <summary>
        ///صيغة اجمالي الموظف
        /// </summary>
        public string? TotalAmountFormat { get; set; }
        /// <summary>
        ///الاختصار
        /// </summary>
        public string? BankShortName { get; set; }
        /// <summary>
        ///رقم الحساب 2
        /// </summary>
        public string? AccountNumber2 { get; set; }
        /// <summary>
        ///خارج ملف حوالات البنوك
        /// </summary>
        public bool OutOfExportBankFile { get; set; }
        /// <summary>
        ///حقل خاص 1
        /// </summary>
        public string? SpecialText1 { get; set; }
        /// <summary>
        ///حقل خاص 2
        /// </summary>
        public string? SpecialText2 { get; set; }
        /// <summary>
        ///حقل خاص 3
        /// </summary>
        public string? SpecialText3 { get; set; }
        /// <summary>
        ///تسلسل
        /// </summary>
        public string? Serial { get; set; }
        /// <summary>
        /// Audit data required by IAudit. BankCode is a byte identity, so only 256 distinct codes
        /// fit.
        /// </summary>
        public virtual SharedKernel.Global.Entities.CreateModify Audit { get; set; }
        /// <summary>
        ///ملف تصدير الحوالات البنكية
        /// </summary>
        public virtual BankFileDesign? BankFileDesignNavigation { get; set; }
        /// <summary>
        ///عملة بلد
        /// </summary>
        public virtual Currency? CurrencyNavigation { get; set; }
    }
}
