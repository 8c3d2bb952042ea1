/*
 * Row used to list marital-status changes. The raw status bytes are replaced by display names, and
 * the employee's name plus creation audit fields are added. It carries no status codes, so a row
 * cannot be saved back as it is.
 */
using System;

namespace Models.HR.Personal
{
    public class ChangeMaritalStatusGridDto
    {
        public int? ChangeMaritalStatusCode { get; set; }
        public int EmployeeCode { get; set; }
        public string? EmployeeName { get; set; }
        public string? OldStatusName { get; set; }
        public string? NewStatusName { get; set; }
        public DateTime EffectDate { get; set; }
        public bool Closed { get; set; }
        public int Serial { get; set; }
        public DateTime CreationDate { get; set; }
        public string? CreatedByName { get; set; }
        public int CreatedBy { get; set; }
    }
}
