/*
 * Holds one marital-status change for an employee as plain data, with the old and new status
 * bytes, the effect date, a closed flag and a serial.
 */
using System;

namespace Models.HR.Personal
{
    public class ChangeMaritalStatusDto
    {

        public int? ChangeMaritalStatusCode { get; set; }
        public int EmployeeCode { get; set; }
        public byte OldStatus { get; set; }
        public byte NewStatus { get; set; }
        public DateTime EffectDate { get; set; }
        public bool Closed { get; set; }
        public int Serial { get; set; }

    }
}
