namespace DAL.HR.Entities
{
    /// <summary>
    /// التأمينات
    /// </summary>  
    public class Pension :SharedKernel.Global.Entities.IAudit
    {
        /// <summary>
        ///رقم التأمينات
        /// </summary>
        public int PensionCode { get; set; }
        /// <summary>
        ///الاسم بالانجليزية
        /// </summary>
        public string? Name { get; set; }
        /// <summary>
        ///الاسم بالعربية
        /// </summary>
        public string? Arabic_Name { get; set; }
        /// <summary>
        ///نسبة الشركة
        /// </summary>
        public double? CompanyShare { get; set; }
        /// <summary>
        ///نسبة الموظف
        /// </summary>
        public double? EmployeeShare { get; set; }
        /// <summary>
        ///نسبة التامين المساهم الاضافي
        /// </summary>
        public double? EmployeeShareAdd { get; set; }
        /// <summary>
        ///نطاق حصة الشركة من التأمينات
        /// </summary>
        public int? CompanySharePayCode { get; set; }
        /// <summary>
        ///نطاق حصة الموظف من التأمينات
        /// </summary>
        public int? EmployeeSharePayCode { get; set; }
        /// <summary>
        ///نطاق مساهمة الموظف الاضافي من التأمينات
        /// </summary>
        public int? EmployeeShareAddPayCode { get; set; }
        /// <summary>
        ///تسجيل مبالغ تأمينات
        /// </summary>
        public bool PayrollEffecta { get; set; }
        /// <summary>
        ///مغلق
        /// </summary>
        public bool Closed { get; set; }
        /// <summary>
        ///التسلسل
        /// </summary>
        public string? Serial { get; set; }
        /// <summary>
        /// Audit data required by IAudit. The share amounts are nullable doubles, so null means no
        /// share is set rather than zero.
        /// </summary>
        public virtual SharedKernel.Global.Entities.CreateModify Audit { get; set; }
    }
}
