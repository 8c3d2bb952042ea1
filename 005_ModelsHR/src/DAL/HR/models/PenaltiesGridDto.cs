/*
 * Shapes one penalty row for a list view, with the employee's name, section and position and with
 * creator and modifier details.
 */
using System;

namespace DAL.HR.models
{
    public class PenaltiesGridDto
    {
        public int EmployeePenaltyCode { get; set; }
        public double Serial { get; set; }
        public string PenaltyName { get; set; }
        public string EmployeeName { get; set; }
        public string SectionName { get; set; }
        public string PositionName { get; set; }
        public int? EmployeeCode { get; set; }
        public double? Amount { get; set; }
        public DateTime? Date { get; set; }
        public byte? Period { get; set; }
        public short? PYear { get; set; }
        public DateTime? ExpirationDate { get; set; }
        /// <summary>
        /// Computed on every read against local DateTime.Now. A null ExpirationDate gives false,
        /// yesterday's date gives true and tomorrow's gives false. A row can therefore change value
        /// without any field changing.
        /// </summary>
        public bool Abate => ExpirationDate is not null && ExpirationDate <= DateTime.Now;
        public DateTime CreationDate { get; set; }
        public string CreatedBy { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModificationDate { get; set; }
        public string CreatorUserName { get; set; }
        public string ModifierUserName { get; set; }
        public bool Closed { get; set; }
        /// <summary>
        /// A string here, while the other penalty shapes store Approved as byte?.
        /// </summary>
        public string Approved { get; set; }
    }
}
