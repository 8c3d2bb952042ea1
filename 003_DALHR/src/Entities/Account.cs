namespace DAL.HR.Entities
{
    /// <summary>
    /// الحساب
    /// </summary>  
    public class Account :SharedKernel.Global.Entities.IAudit
    {
        /// <summary>
        ///كود الحساب
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public string AccountCode { get; set; } = null!;
        /// <summary>
        ///الاسم بالانجليزية
        /// </summary>
        public string? Name { get; set; }
        /// <summary>
        ///الاسم بالعربية
        /// </summary>
        public string? Arabic_Name { get; set; }
        /// <summary>
        ///نوع الحساب
        /// </summary>
        public byte? AccountType { get; set; }
        /// <summary>
        ///حساب مركز التكلفة
        /// </summary>
        public string? CostCenterLine { get; set; }
        /// <summary>
        ///حساب القيم الثابتة 1
        /// </summary>
        public string? FixedTcode3 { get; set; }
        /// <summary>
        ///حساب القيم الثابتة 2
        /// </summary>
        public string? FixedTcode4 { get; set; }
        /// <summary>
        ///نوع الحساب - نصى
        /// </summary>
        public string? AccountTypeText { get; set; }
        /// <summary>
        /// ازالة حساب مركز التكلفة
        /// </summary>
        public bool RemoveCostCenter { get; set; }
        /// <summary>
        ///مغلق 
        /// </summary>
        public bool? Closed { get; set; }
        /// <summary>
        /// Creation and modification data required by IAudit.
        /// </summary>
        public virtual SharedKernel.Global.Entities.CreateModify Audit { get; set; }
    }
}
