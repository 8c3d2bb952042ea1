/*
 * Records a penalty against an employee: penalty code, date, place and time, amount, pay period
 * and year, approval and closed flags, and expiration date, with Hijri text beside the dates. Like
 * LeaveTransaction it uses IAuditNavigation with a CreateModifyNavigation.
 */
using SharedKernel.Global.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.HR.Entities
{
    public class Penalties : IAuditNavigation
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int EmployeePenaltyCode { get; set; }
        public double Serial { get; set; }
        public int? EmployeeCode { get; set; }
        /// <summary>
        /// A short that links to PenaltiesList through PenaltiesListCodeNavigation.
        /// </summary>
        public short? PenaltyCode { get; set; }
        public byte? Once { get; set; }
        public DateTime? Date { get; set; }
        public double? Amount { get; set; }
        public byte? Period { get; set; }
        /// <summary>
        /// PYear is a short and Period a byte, while OriginalPYear is an int and OriginalPeriod a
        /// byte, so copying OriginalPYear into PYear needs a narrowing cast.
        /// </summary>
        public short? PYear { get; set; }
        public string EventDescription { get; set; }
        public bool Abate { get; set; }
        public byte? MainType { get; set; }
        public int? OriginalPYear { get; set; }
        public byte? OriginalPeriod { get; set; }
        public int? LinkSerial { get; set; }
        public bool Closed { get; set; }
        public double? AmountValue { get; set; }
        public int? AccApproved { get; set; }
        public string DateHijri { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public string ExpirationDateHijri { get; set; }
        public string EventPlace { get; set; }
        public string EventTime { get; set; }
        public double? PenaltiesSalary { get; set; }
        public byte? Approved { get; set; }
        public double? DetailsFrom { get; set; }
        public double? DetailsTo { get; set; }

        public virtual PenaltiesList PenaltiesListCodeNavigation { get; set; }
        public virtual Employee EmployeeCodeNavigation { get; set; }

        /// <summary>
        /// Created along with the entity, so the audit object starts non-null.
        /// </summary>
        public CreateModifyNavigation AuditNavigation { get; set; } = new CreateModifyNavigation();
    }
}
