using System.Collections.Generic;

namespace DAL.HR.Entities
{
    /// <summary>
    /// نوع الاحتساب
    /// </summary>  
    public class CalculateType :SharedKernel.Global.Entities.IAudit
    {
        /// <summary>
        ///كود نوع الاحتساب
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]

        public int CalculateTypeCode { get; set; }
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
        public bool? Closed { get; set; }
        /// <summary>
        /// Audit data required by IAudit. Closed is nullable here, unlike BonusType and Currency.
        /// </summary>
        public virtual SharedKernel.Global.Entities.CreateModify Audit { get; set; }

        /// <summary>
        /// Bands that point at this type through MandatoryCalculateTypeNavigation. It starts empty,
        /// not null.
        /// </summary>
        public virtual ICollection<Basis> Basiss { get; set; } = [];
    }
}
