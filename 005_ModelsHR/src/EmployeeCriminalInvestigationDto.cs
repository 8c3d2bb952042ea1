/*
 * Data shapes for an employee's criminal investigation card. The detail, save and grid forms share
 * the same twelve nullable fields. The save form adds audit data, the grid form adds the employee
 * name and string forms of the three dates, and the search form adds an employee filter to the
 * shared quick-search base. Because every field is nullable,
 * EmployeeCriminalInvestigationValidator uses NotNull to require the employee and the issue and
 * expire dates.
 */
namespace Models.HR
{
    public class EmployeeCriminalInvestigationDto
    {
        public int? OldValue { get; set; }

        public int? EmployeeCode { get; set; }
        public string? CardNumber { get; set; }
        public string? IssuePlace { get; set; }
        /// <summary>
        /// Each date comes as a nullable DateTime plus a separate Hijri string, and no code here
        /// keeps the two in step.
        /// </summary>
        public DateTime? IssueDate { get; set; }
        public string? IssueDateHijri { get; set; }
        public DateTime? ExpireDate { get; set; }
        public string? ExpireDateHijri { get; set; }
        public string? Comment { get; set; }
        public DateTime? RequestDate { get; set; }
        public string? RequestDateHijri { get; set; }
        public string? IncomingNumber { get; set; }

    }

    public class EmployeeCriminalInvestigationSaveDto
    {
        public int? OldValue { get; set; }

        public int? EmployeeCode { get; set; }
        public string? CardNumber { get; set; }
        public string? IssuePlace { get; set; }
        public DateTime? IssueDate { get; set; }
        public string? IssueDateHijri { get; set; }
        public DateTime? ExpireDate { get; set; }
        public string? ExpireDateHijri { get; set; }
        public string? Comment { get; set; }
        public DateTime? RequestDate { get; set; }
        public string? RequestDateHijri { get; set; }
        public string? IncomingNumber { get; set; }
        public SharedKernel.Global.Dto.CreateModifyDto? Audit { get; set; }

    }

    public class EmployeeCriminalInvestigationGridDto
    {
        public int? OldValue { get; set; }

        public int? EmployeeCode { get; set; }
        public string? CardNumber { get; set; }
        public string? IssuePlace { get; set; }
        public DateTime? IssueDate { get; set; }
        public string? IssueDateHijri { get; set; }
        public DateTime? ExpireDate { get; set; }
        public string? ExpireDateHijri { get; set; }
        public string? Comment { get; set; }
        public DateTime? RequestDate { get; set; }
        public string? RequestDateHijri { get; set; }
        public string? IncomingNumber { get; set; }

        public string? EmployeeName { get; set; }

        /// <summary>
        /// IssueDateStr, ExpireDateStr and RequestDateStr are plain strings set apart from the
        /// DateTime? fields above, and nothing here fills them from those fields.
        /// </summary>
        public string? IssueDateStr { get; set; }

        public string? ExpireDateStr { get; set; }

        public string? RequestDateStr { get; set; }

    }

    public class EmployeeCriminalInvestigationSearchDto : SharedKernel.Global.Dto.QuickSearchDto
    {
        public int? SrchEmployeeCode { get; set; }
    }
}
