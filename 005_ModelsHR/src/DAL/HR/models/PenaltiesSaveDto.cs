/*
 * Carries a penalty record for saving and is the type checked by PenaltiesValidator. It shares its
 * fields with PenaltiesDto, but EmployeeCode is required as a plain int and the audit data sits in
 * AuditNavigation, which JSON does not carry.
 */
using System;
using SharedKernel.Global.Dto;
using System.Text.Json.Serialization;

namespace DAL.HR.models
{
    public class PenaltiesSaveDto
    {
        public int? EmployeePenaltyCode { get; set; }
        public double Serial { get; set; }
        /// <summary>
        /// Non-nullable, so when the property is absent from the input it arrives as 0, not null.
        /// </summary>
        public int EmployeeCode { get; set; }
        public short? PenaltyCode { get; set; }
        public byte? Once { get; set; }
        public DateTime? Date { get; set; }
        public double? Amount { get; set; }
        public byte? Period { get; set; }
        public short? PYear { get; set; }
        public string? EventDescription { get; set; }
        /// <summary>
        /// Settable here, unlike the computed Abate in PenaltiesGridDto.
        /// </summary>
        public bool Abate { get; set; }
        public byte? MainType { get; set; }
        public int? OriginalPYear { get; set; }
        public byte? OriginalPeriod { get; set; }
        public int? LinkSerial { get; set; }
        public bool Closed { get; set; }
        public double? AmountValue { get; set; }
        public int? AccApproved { get; set; }
        public string? DateHijri { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public string? ExpirationDateHijri { get; set; }
        public string? EventPlace { get; set; }
        public string? EventTime { get; set; }
        public double? PenaltiesSalary { get; set; }
        public byte? Approved { get; set; }
        public double? DetailsFrom { get; set; }
        public double? DetailsTo { get; set; }
        /// <summary>
        /// System.Text.Json skips this property both when writing and when reading, so any audit
        /// data must be set in code.
        /// </summary>
        [JsonIgnore]
        public CreateModifyNavigationDto AuditNavigation { get; set; }
    }
}
