/*
 * Records a change of an employee's marital status from an old to a new status code effective on a
 * date, with audit data; both codes point at MaritalStatus through separate navigations.
 */
using SharedKernel.Global.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.HR.Entities.Personal
{
    public class ChangeMaritalStatus : IAudit
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ChangeMaritalStatusCode { get; set; }
        /// <summary>
        /// Marked required, so object initializers must set employee, both statuses, effect date
        /// and serial; the identity key and Closed may be left out.
        /// </summary>
        public required int EmployeeCode { get; set; }
        public required byte OldStatus { get; set; }
        public required byte NewStatus { get; set; }
        public required DateTime EffectDate { get; set; }
        public bool Closed { get; set; }
        public required int Serial { get; set; }

        public virtual CreateModify Audit { get; set; }
        public virtual Employee EmployeeCodeNavigation { get; set; }
        public virtual MaritalStatus OldMaritalStatusNavigation { get; set; }
        public virtual MaritalStatus NewMaritalStatusNavigation { get; set; }
    }
}
