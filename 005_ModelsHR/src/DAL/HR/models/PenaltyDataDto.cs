/*
 * Carries one penalty record with both its Arabic and English penalty names.
 */
using System;

namespace DAL.HR.models
{
    public class PenaltyDataDto
    {
        public int EmployeePenaltyCode { get; set; }
        public double Serial { get; set; }
        /// <summary>
        /// An int? here, while the save and read shapes type PenaltyCode as short?.
        /// </summary>
        public int? PenaltyCode { get; set; }
        public double? Amount { get; set; }
        public DateTime? Date { get; set; }
        public byte? Period { get; set; }
        public short? PYear { get; set; }
        public byte? Approved { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public string PenaltyArabicName { get; set; }
        public string PenaltyEnglishName { get; set; }
    }
}
