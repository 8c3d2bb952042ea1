/*
 * Records a keeping entry for an employee: its type, start date, optional value, count and
 * description, and whether and when it was retrieved.
 */
using SharedKernel.Global.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.HR.Entities
{
    public class Keeping : IAudit
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int KeepingCode { get; set; }
        public int Serial { get; set; }
        public int EmployeeCode { get; set; }
        public DateTime FromDate { get; set; }
        public double? KeepingValue { get; set; }
        public string KeepingDeception { get; set; }
        /// <summary>
        /// Retrieve is nullable and RetrieveDate is separate; nothing in this class ties a date to
        /// a true flag.
        /// </summary>
        public bool? Retrieve { get; set; }
        public DateTime? RetrieveDate { get; set; }
        /// <summary>
        /// Non-nullable, so every row refers to a keeping type; an unset code is 0.
        /// </summary>
        public int KeepingTypeCode { get; set; }
        public double? KeepingCount { get; set; }
        public string KeepingDescriptionNumber { get; set; }

        public virtual CreateModify Audit { get; set; }
        public virtual KeepingType KeepingTypeCodeNavigation { get; set; }
        public virtual Employee EmployeeCodeNavigation { get; set; }
    }
}
