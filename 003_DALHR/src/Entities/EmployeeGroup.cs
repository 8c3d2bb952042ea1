/*
 * A named employee group with two-language names and a default flag. Creation audit data are
 * required plain columns, while the modification fields stay null until a change is recorded.
 */
using System;

namespace DAL.HR.Entities
{
    public class EmployeeGroup
    {
        public int EmployeeGroupCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        /// <summary>
        /// Non-nullable, so a new group reads false until it is set.
        /// </summary>
        public bool IsDefault { get; set; }

        public int CreatedBy { get; set; }
        public DateTime CreationDate { get; set; }

        public int? ModifiedBy { get; set; }
        public DateTime? ModificationDate { get; set; }
    }
}
