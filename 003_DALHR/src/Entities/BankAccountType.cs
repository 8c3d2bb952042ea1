namespace DAL.HR.Entities
{
    /// <summary>
    /// نوع الحساب البنكى
    /// </summary>  
    public class BankAccountType :SharedKernel.Global.Entities.IAudit
    {
        /// <summary>
        ///كود النوع
        /// </summary>
        public int BankAccountTypeCode { get; set; }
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
        /// Audit data required by IAudit. This type carries no key attribute, unlike Bank and
        /// Currency.
        /// </summary>
        public virtual SharedKernel.Global.Entities.CreateModify Audit { get; set; }
    }
}
