/*
 * Records one leave period for an employee: vacation type code, from and to dates with Hijri text,
 * day counts, return flags and a status code. Unlike most entities here it implements
 * IAuditNavigation and carries a CreateModifyNavigation instead of a CreateModify.
 */
using SharedKernel.Global.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.HR.Entities
{
    public class LeaveTransaction : IAuditNavigation
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int LeaveTransactionCode { get; set; }
        /// <summary>
        /// Serial is a double rather than an integer, as are VacationRequestSerial and
        /// PenaltySerial below.
        /// </summary>
        public double Serial { get; set; }
        public int? EmployeeCode { get; set; }
        public byte? VacationCode { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string FromDateHijri { get; set; }
        public string ToDateHijri { get; set; }
        public string Comment { get; set; }
        public double? DaysCount { get; set; }
        public double? VacationRequestSerial { get; set; }
        public byte? MainType { get; set; }
        public bool Return { get; set; }
        public bool RequiredReturnNotification { get; set; }
        public bool FCClosed { get; set; }
        public int? VacationStatusCode { get; set; }
        public double? ADaysCount { get; set; }
        public double? PenaltySerial { get; set; }

        public virtual VacationType VacationTypeCodeNavigation { get; set; }
        public virtual Employee EmployeeCodeNavigation { get; set; }

        /// <summary>
        /// Created along with the entity, so a new transaction does not start with a null audit
        /// object.
        /// </summary>
        public CreateModifyNavigation AuditNavigation { get; set; } = new CreateModifyNavigation();
    }
}
