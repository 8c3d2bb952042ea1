/*
 * Links one employee to one resignation reason code, with audit data, keyed by its own
 * database-generated identity.
 */
using SharedKernel.Global.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.HR.Entities
{
    public class EmployeeResignationReason : IAudit
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int EmployeeResignationReasonCode { get; set; }
        public int EmployeeCode { get; set; }
        /// <summary>
        /// A byte, so reason codes range from 0 to 255.
        /// </summary>
        public byte ResignationCode { get; set; }

        public virtual CreateModify Audit { get; set; }
        public virtual ResignationReason ResignationCodeNavigation { get; set; }
        public virtual Employee EmployeeCodeNavigation { get; set; }
    }
}
