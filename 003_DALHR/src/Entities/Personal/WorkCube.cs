/*
 * Entity class for an employee's work-cube issue record. The issue date, place and number are
 * required members, the saved date is optional, and each date has an optional Hijri string beside
 * it.
 */
using SharedKernel.Global.Entities;

namespace DAL.HR.Entities.Personal
{
    public class WorkCube : IAudit
    {
        public int WorkCubeCode { get; set; }

        public int EmployeeCode { get; set; }

        public required DateTime CubeIssueDate { get; set; }

        public required string CubeIssuePlace { get; set; }

        public DateTime? CubeSavedDate { get; set; }

        public required string CubeIssueNumber { get; set; }
        public string? CubeIssueDateHijri { get; set; }

        public string? CubeSavedDateHijri { get; set; }

        public virtual CreateModify Audit { get; set; } = null!;

        public virtual Employee EmployeeCodeNavigation { get; set; } = null!;
    }
}
