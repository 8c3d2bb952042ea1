/*
 * Holds an employee's criminal investigation card: number, issue place, and issue, expiry and
 * request dates with Hijri text copies, plus a comment and incoming number.
 */
using SharedKernel.Global.Entities;
using System;

namespace DAL.HR.Entities
{
    public class EmployeeCriminalInvestigation : IAudit
    {
        public int EmployeeCode { get; set; }
        public string CardNumber { get; set; }
        public string IssuePlace { get; set; }
        public DateTime? IssueDate { get; set; }
        public string IssueDateHijri { get; set; }
        public DateTime? ExpireDate { get; set; }
        public string ExpireDateHijri { get; set; }
        public string Comment { get; set; }
        public DateTime? RequestDate { get; set; }
        public string RequestDateHijri { get; set; }
        public string IncomingNumber { get; set; }

        /// <summary>
        /// Both navigations are marked required, so an object initializer creating this entity must
        /// set the audit record and the employee.
        /// </summary>
        public virtual required CreateModify Audit { get; set; }
        public virtual required Employee EmployeeCodeNavigation { get; set; }
    }
}
