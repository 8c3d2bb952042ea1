using System.Collections.Generic;
using DAL.HR.Entities.Personal;

namespace DAL.HR.Entities
{
    /// <summary>
    /// العائلة
    /// </summary>  
    public class MaritalStatus :SharedKernel.Global.Entities.IAudit
    {
        /// <summary>
        ///الكود
        /// </summary>

        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public byte MaritalCode { get; set; }
        /// <summary>
        ///التسلسل
        /// </summary>
        public string? Serial { get; set; }
        /// <summary>
        ///العائلة
        /// </summary>
        public string? Name { get; set; }
        /// <summary>
        ///العائلة
        /// </summary>
        public string? Arabic_Name { get; set; }
        /// <summary>
        ///مغلق
        /// </summary>
        public bool Closed { get; set; }
        /// <summary>
        /// Audit data required by IAudit. MaritalCode is a byte identity. Two separate collections
        /// keep the status changes that go from this status apart from those that go to it.
        /// </summary>
        public virtual SharedKernel.Global.Entities.CreateModify Audit { get; set; }
        /// <summary>
        ///الموظف
        /// </summary>
        public virtual ICollection<Employee> Employees { get; set; } = [];

        /// <summary>
        ///الحالة الاجتماعية
        /// </summary>
        public virtual ICollection<ChangeMaritalStatus> OldChangeMaritalStatusNavigation { get; set; } = [];

        /// <summary>
        ///الحالة الاجتماعية
        /// </summary>
        public virtual ICollection<ChangeMaritalStatus> NewChangeMaritalStatusNavigation { get; set; } = [];
    }
}
