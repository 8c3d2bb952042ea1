/*
 * Data shapes for an employee's health ID card. They follow the same detail, save, grid and search
 * pattern as the criminal investigation card, but have a health ID type code in place of the
 * comment, request date and incoming number. The save form adds audit data, and the grid form adds
 * the employee name and string forms of the issue and expire dates. The search form filters by
 * employee and by type.
 */
namespace Models.HR
{
    public class EmployeeHealthIDCardDto
    {
        public int? OldValue { get; set; }

        public int? EmployeeCode { get; set; }
        public string? CardNumber { get; set; }
        public string? IssuePlace { get; set; }
        public DateTime? IssueDate { get; set; }
        public string? IssueDateHijri { get; set; }
        public DateTime? ExpireDate { get; set; }
        public string? ExpireDateHijri { get; set; }
        public int? HealthIDTypeCode { get; set; }
        /// <summary>
        /// The detail and save forms carry the type as a HealthIDTypeDto beside its code, while the
        /// grid form uses HealthIDTypeListDto. The code and the object are separate properties, and
        /// nothing here keeps them matched.
        /// </summary>
        public HealthIDTypeDto? HealthIDTypeCodeNavigation { get; set; }
    }

    public class EmployeeHealthIDCardSaveDto
    {
        public int? OldValue { get; set; }

        public int? EmployeeCode { get; set; }
        public string? CardNumber { get; set; }
        public string? IssuePlace { get; set; }
        public DateTime? IssueDate { get; set; }
        public string? IssueDateHijri { get; set; }
        public DateTime? ExpireDate { get; set; }
        public string? ExpireDateHijri { get; set; }
        public int? HealthIDTypeCode { get; set; }
        public HealthIDTypeDto? HealthIDTypeCodeNavigation { get; set; }
        public SharedKernel.Global.Dto.CreateModifyDto? Audit { get; set; }

    }

    public class EmployeeHealthIDCardGridDto
    {
        public int? OldValue { get; set; }

        public int? EmployeeCode { get; set; }
        public string? CardNumber { get; set; }
        public string? IssuePlace { get; set; }
        public DateTime? IssueDate { get; set; }
        public string? IssueDateHijri { get; set; }
        public DateTime? ExpireDate { get; set; }
        public string? ExpireDateHijri { get; set; }
        public int? HealthIDTypeCode { get; set; }
        public HealthIDTypeListDto? HealthIDTypeCodeNavigation { get; set; }

        public string? EmployeeName { get; set; }

        public string? IssueDateStr { get; set; }

        public string? ExpireDateStr { get; set; }
    }

    public class EmployeeHealthIDCardSearchDto : SharedKernel.Global.Dto.QuickSearchDto
    {
        public int? SrchEmployeeCode { get; set; }
        public int? SrchHealthIDTypeCode { get; set; }
    }

}
