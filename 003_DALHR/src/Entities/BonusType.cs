namespace DAL.HR.Entities
{
    /// <summary>
    /// نوع المكافأة/الحافز
    /// </summary>  
    public class BonusType :SharedKernel.Global.Entities.IAudit
    {
        /// <summary>
        ///كود النوع
        /// </summary>
        public int BonusTypeCode { get; set; }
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
