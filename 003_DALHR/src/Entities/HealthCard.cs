/*
 * Stores a health card record for an employee: issue and expiry dates, the date training ended, an
 * invoice number and date, Hijri text copies of each date, and a closed flag.
 */
using SharedKernel.Global.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.HR.Entities
{
    public class HealthCard : IAudit
    {
        /// <summary>
        /// Generated by the database on insert; a new card leaves it at 0.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int HealthCardCode { get; set; }
        public int EmployeeCode { get; set; }
        public string CardNumber { get; set; }
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpireDate { get; set; }
        public string IssuePlace { get; set; }
        public string IssueDateHijri { get; set; }
        public string ExpireDateHijri { get; set; }
        public DateTime? EndTrainingDate { get; set; }
        public string EndTrainingDateHijri { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string InvoiceDateHijri { get; set; }
        /// <summary>
        /// Not nullable, so a new card starts with Closed false.
        /// </summary>
        public bool Closed { get; set; }

        public virtual CreateModify Audit { get; set; }
        public virtual Employee EmployeeCodeNavigation { get; set; }
    }
}
