/*
 * Entity class for one military-service record of an employee. It holds foreign keys to the
 * employee, a city and a military entry, plus Gregorian dates with parallel optional Hijri strings
 * and an owned Audit value.
 */
using SharedKernel.Global.Entities;

namespace DAL.HR.Entities.Personal
{
    public class MilitaryData : IAudit
    {
        public int MilitaryDataCode { get; set; }

        public int EmployeeCode { get; set; }

        public byte MilitaryCode { get; set; }

        public int CityCode { get; set; }

        public DateTime MilitaryDate { get; set; }

        public DateTime MilitaryExpireDate { get; set; }

        /// <summary>
        /// District and CertificationNumber are required members, so every object initializer must
        /// set them.
        /// </summary>
        public required string District { get; set; }

        public required string CertificationNumber { get; set; }

        public string? IssueDateHijri { get; set; }

        public string? ExpireDateHijri { get; set; }

        public string? MilitaryDateHijri { get; set; }

        public string? MilitaryExpireDateHijri { get; set; }

        public string? MilitaryInformation { get; set; }

        public string? MilitaryNotes { get; set; }

        public DateTime? StandbyExpireDate { get; set; }

        public string? StandbyExpireDateHijri { get; set; }

        /// <summary>
        /// Audit and the navigations start as null! to quiet nullable warnings. EF Core fills Audit
        /// along with the row, and fills the navigations when they are loaded.
        /// </summary>
        public virtual CreateModify Audit { get; set; } = null!;

        public virtual Cities CityCodeNavigation { get; set; } = null!;

        public virtual Employee EmployeeCodeNavigation { get; set; } = null!;

        public virtual Military MilitaryCodeNavigation { get; set; } = null!;
    }
}
