/*
 * Defines contract types in two shapes. The full ContractDto holds period and probation settings,
 * day-off and holiday handling, switches for what new-hire screens show, and Audit data.
 * ContractListDto keeps only the code, the names and the two period fields. No validator is
 * declared here, so these properties get no rules from this file.
 */
using SharedKernel.HR;
using SharedKernel.Global.Dto;
using FluentValidation;
using Models.HR.Resource;

namespace Models.HR
{
    public class ContractDto
    {
        /// <summary>
        /// Unlike the other records' codes, which are ints, this code is a nullable byte, so when
        /// it is set it ranges from 0 to 255.
        /// </summary>
        public byte? ContractCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public byte? Period { get; set; }
        /// <summary>
        /// Probation is a double and is also given as a day count. Nothing in this class keeps the
        /// two values consistent.
        /// </summary>
        public double? Probation { get; set; }
        public int? ProbationDurationByDays { get; set; }
        public bool FixedTerm { get; set; }
        /// <summary>
        /// Closed is nullable, so it can be true, false or unset.
        /// </summary>
        public bool? Closed { get; set; }
        public int? ContractGroupCode { get; set; }
        public int? MappingCode { get; set; }
        public bool ShowInAssignmentRequest { get; set; }
        public byte? Serial { get; set; }
        public int? PeriodDurationByDays { get; set; }
        public bool ManualExpireDate { get; set; }
        public int? CentralCode { get; set; }
        public bool DropDayoffAndHolidays { get; set; }
        public int? SalaryPayWayCode { get; set; }
        /// <summary>
        /// These two are nullable bools, unlike the combined DropDayoffAndHolidays flag, which
        /// defaults to false.
        /// </summary>
        public bool? DropDayoff { get; set; }
        public bool? DropHolidays { get; set; }
        public string WDName { get; set; }
        public bool ShowHomeInstitutionInNewHire { get; set; }
        public bool ShowDeanNameInNewHire { get; set; }
        public bool ShowNumberOfMandateDayInNewHire { get; set; }
        public bool ShowFacultyInNewHire { get; set; }
        public CreateModifyDto Audit { get; set; }
       


    }
    /// <summary>
    /// Keeps ContractCode nullable, matching the full DTO, and carries the period both as Period
    /// and as a day count.
    /// </summary>
    public class ContractListDto
    {
        public byte? ContractCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public byte? Period { get; set; }
        public int? PeriodDurationByDays { get; set; }

    }
}
