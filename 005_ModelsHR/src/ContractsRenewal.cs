/*
 * Data shapes for a contract renewal. The full record pairs an employee's old contract code and
 * dates with the new ones, and the save form carries what a caller submits along with audit data.
 * The grid form holds values as strings, and the search form adds filters to the shared
 * quick-search base. ContractsRenewaValidator checks the save form and requires EmployeeCode,
 * ContractCodeNew and ContractExpireDateNew.
 */
namespace Models.HR
{
    public class ContractsRenewalDto
    {
        public int ContractsRenewalCode { get; set; }
        public int Serial { get; set; }
        public int EmployeeCode { get; set; }
        /// <summary>
        /// Contract codes are bytes, so here and in the save and search forms they range from 0 to
        /// 255.
        /// </summary>
        public byte ContractCodeOld { get; set; }
        public DateTime ContractDateOld { get; set; }
        public DateTime ContractExpireDateOld { get; set; }
        public byte ContractCodeNew { get; set; }
        public DateTime ContractDateNew { get; set; }
        public DateTime ContractExpireDateNew { get; set; }
        public string ContractDateOldHijri { get; set; }
        public string ContractExpireDateOldHijri { get; set; }
        public string ContractDateNewHijri { get; set; }
        public string ContractExpireDateNewHijri { get; set; }
        public DateTime? RenewalDate { get; set; }
        public bool? DocumentationDone { get; set; }

    }

    /// <summary>
    /// The save form makes the old contract code and dates nullable, and the validator does not
    /// require them, so a renewal can pass validation without them. The new contract values are
    /// non-nullable and arrive as 0 or the minimum date when a caller leaves them out.
    /// </summary>
    public class ContractsRenewalSaveDto
    {
        public int? ContractsRenewalCode { get; set; }
        public int? Serial { get; set; }
        public int EmployeeCode { get; set; }
        public DateTime ContractDateNew { get; set; }
        public DateTime ContractExpireDateNew { get; set; }
        public byte ContractCodeNew { get; set; }
        public string ContractDateNewHijri { get; set; }
        public string ContractExpireDateNewHijri { get; set; }
        public string ContractDateOldHijri { get; set; }
        public string ContractExpireDateOldHijri { get; set; }
        public byte? ContractCodeOld { get; set; }
        public DateTime? ContractDateOld { get; set; }
        public DateTime? ContractExpireDateOld { get; set; }
        public SharedKernel.Global.Dto.CreateModifyDto? Audit { get; set; }
    }

    public class ContractsRenewalGridDto
    {
        public int ContractsRenewalCode { get; set; }
        public int Serial { get; set; }
        /// <summary>
        /// In the grid form the employee code, the contract codes and every date are strings, not
        /// the int, byte and DateTime types of the full record.
        /// </summary>
        public string EmployeeCode { get; set; }
        public string PositionCode { get; set; }
        public string HiringDate { get; set; }
        public string ContractCodeOld { get; set; }
        public string ContractDateOld { get; set; }
        public string ContractExpireDateOld { get; set; }
        public string ContractCodeNew { get; set; }
        public string ContractDateNew { get; set; }
        public string ContractExpireDateNew { get; set; }
        public bool? DocumentationDone { get; set; }
        public string RenewalDate { get; set; }
    }

    public class ContractsRenewalSearchDto : SharedKernel.Global.Dto.QuickSearchDto
    {
        public int? ShrEmployeeCode { get; set; }
        public int? SrchUserId { get; set; }
        public byte? SrcContractOldCode { get; set; }
        public byte? SrcContractNewCode { get; set; }
        public byte? SrchGetDocumentationDone { get; set; }
    }

}
