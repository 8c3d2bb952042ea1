namespace DAL.HR.Entities
{
    /// <summary>
    /// نوع المعاملة
    /// </summary>  
    public class InstallmentType :SharedKernel.Global.Entities.IAudit
    {
        /// <summary>
        ///كود النوع
        /// </summary>
        public int InstallmentTypeCode { get; set; }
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
        ///مغلق
        /// </summary>
        public bool Closed { get; set; }
        /// <summary>
        /// Audit data required by IAudit. Closed defaults to false.
        /// </summary>
        public virtual SharedKernel.Global.Entities.CreateModify Audit { get; set; }
    }
}
