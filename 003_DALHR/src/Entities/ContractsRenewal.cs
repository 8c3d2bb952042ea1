/*
 * Records one contract renewal for an employee as an EF Core entity: the old and new contract
 * codes with their start and expiry dates, each date also held as a Hijri string, plus audit data.
 * ContractCodeOld and ContractCodeNew both point at Contract, each through its own navigation.
 */
using SharedKernel.Global.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.HR.Entities
{
    public class ContractsRenewal : IAudit
    {
        /// <summary>
        /// The database assigns this identity value on insert, so a new renewal leaves it at 0 and
        /// reads the stored value after saving.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ContractsRenewalCode { get; set; }
        public int Serial { get; set; }
        public int EmployeeCode { get; set; }
        public byte ContractCodeOld { get; set; }
        public DateTime ContractDateOld { get; set; }
        public DateTime ContractExpireDateOld { get; set; }
        public byte ContractCodeNew { get; set; }
        public DateTime ContractDateNew { get; set; }
        public DateTime ContractExpireDateNew { get; set; }
        public string ContractDateOldHijri { get; set; }
        public string ContractExpireDateOldHijri { get; set; }
        public string ContractDateNewHijri { get; set; }
        public string ContractExpireDateNewHijri { get; set; }
        public DateTime? RenewalDate { get; set; }
        public bool? DocumentationDone { get; set; }

        public virtual CreateModify Audit { get; set; }
        public virtual Contract ContractCodeOldNavigation { get; set; }
        public virtual Contract ContractCodeNewNavigation { get; set; }
        public virtual Employee EmployeeCodeNavigation { get; set; }
    }
}
