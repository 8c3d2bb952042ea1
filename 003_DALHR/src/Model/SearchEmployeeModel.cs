/*
 * Holds optional filters for an employee search, each nullable, beside the quick-search members it
 * inherits from QuickSearchDto.
 */
using SharedKernel.Global.Dto;
namespace DAL.HR.Model
{
    public class SearchEmployeeModel : QuickSearchDto
    {
        public string? SrchSectionCode { get; set; }
        public string? SrchDepartmentCode { get; set; }
        public byte? SrchLocationCode { get; set; }
        public string? SrchEmployeeName { get; set; }
        public int? SrchEmployeeCode { get; set; }
        public int? SrchFileNumber { get; set; }
    }
}
