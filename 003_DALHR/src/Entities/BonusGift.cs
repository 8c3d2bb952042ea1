namespace DAL.HR.Entities
{
    /// <summary>
    /// المنحة والمكافأة
    /// </summary>  
    public class BonusGift :SharedKernel.Global.Entities.IAudit
    {
        /// <summary>
        ///كود النوع
        /// </summary>
        public int BonusGiftCode { get; set; }
        /// <summary>
        ///كود المنحة
        /// </summary>
        public int? GiftNumber { get; set; }
        /// <summary>
        ///التسلسل
        /// </summary>
        public string? Serial { get; set; }
        /// <summary>
        ///البيان
        /// </summary>
        public string? Description { get; set; }
        /// <summary>
        ///الشرط
        /// </summary>
        public string? MyCondition { get; set; }
        /// <summary>
        ///المبلغ
        /// </summary>
        public double? Amount { get; set; }
        /// <summary>
        ///نسبة من اساسي الراتب
        /// </summary>
        public double? AmountPercent { get; set; }
        /// <summary>
        ///كود المعدل اليومي
        /// </summary>
        public int? DayRateNumber { get; set; }
        /// <summary>
        ///اكبر مبلغ
        /// </summary>
        public double? MaximumAmount { get; set; }
        /// <summary>
        ///اقل مبلغ
        /// </summary>
        public double? MinimumAmount { get; set; }
        /// <summary>
        ///مغلق
        /// </summary>
        public bool Closed { get; set; }
        /// <summary>
        /// Audit data required by IAudit. Closed is a plain bool here, so it defaults to false
        /// (open).
        /// </summary>
        public virtual SharedKernel.Global.Entities.CreateModify Audit { get; set; }
    }
}
