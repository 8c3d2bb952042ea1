using System.Collections.Generic;

namespace DAL.HR.Entities
{
    /// <summary>
    /// العملة
    /// </summary>  
    public class Currency :SharedKernel.Global.Entities.IAudit
    {
        /// <summary>
        ///كود الدولة
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]

       
        public byte CurrencyCode { get; set; }
        /// <summary>
        ///التسلسل
        /// </summary>
        public string? Serial { get; set; }
        /// <summary>
        ///الاسم بالانجليزية
        /// </summary>
        public string? Name { get; set; }
        /// <summary>
        ///الاسم بالعربية
        /// </summary>
        public string? Arabic_Name { get; set; }
        /// <summary>
        ///السعر
        /// </summary>
        public double? Rate { get; set; }
        /// <summary>
        ///جزء من المئة بالعربية 
        /// </summary>
        public string? ArabicPiaster { get; set; }
        /// <summary>
        ///جزء من المئة بالانجليزية 
        /// </summary>
        public string? EnglishApiaster { get; set; }
        /// <summary>
        ///حساب صافي مرتبات الموظفين
        /// </summary>
        public string? NetSalariesAccount { get; set; }
        /// <summary>
        ///مغلق
        /// </summary>
        public bool Closed { get; set; }
        /// <summary>
        /// Banks that use this currency. Bank.CurrencyCode is a byte to match the byte key here.
        /// This collection has no initialiser, so it can be null, unlike Employees and
        /// SalaryDetails.
        /// </summary>
        public virtual ICollection<Bank>? BankNavigation { get; set; }

        /// <summary>
        /// Audit data required by IAudit.
        /// </summary>
        public virtual SharedKernel.Global.Entities.CreateModify Audit { get; set; }
        /// <summary>
        ///الموظف
        /// </summary>
        public virtual ICollection<Employee> Employees { get; set; } = [];

        /// <summary>
        ///راتب الموظف
        /// </summary>
        public virtual ICollection<SalaryDetail> SalaryDetails { get; set; } = [];
    }
}
