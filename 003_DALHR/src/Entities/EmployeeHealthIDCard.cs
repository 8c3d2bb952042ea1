/*
 * Holds an employee's health ID card: number, issue place, issue and expiry dates with Hijri text
 * copies, and an optional card type.
 */
using SharedKernel.Global.Entities;
using System;

namespace DAL.HR.Entities
{
    public class EmployeeHealthIDCard : IAudit
    {
        public int EmployeeCode { get; set; }
        public string CardNumber { get; set; }
        public string IssuePlace { get; set; }
        public DateTime? IssueDate { get; set; }
        public string IssueDateHijri { get; set; }
        public DateTime? ExpireDate { get; set; }
        public string ExpireDateHijri { get; set; }
        /// <summary>
        /// Nullable, so a card may have no type; its navigation, unlike the audit and employee ones
        /// below, is not required.
        /// </summary>
        public int? HealthIDTypeCode { get; set; }

        public virtual required CreateModify Audit { get; set; }
        public virtual required Employee EmployeeCodeNavigation { get; set; }
        public virtual HealthIDType HealthIDTypeCodeNavigation { get; set; }
    }
}
