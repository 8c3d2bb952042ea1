/*
 * Adds optional employee and penalty code filters to the shared quick-search criteria.
 */
using SharedKernel.Global.Dto;

namespace DAL.HR.models
{
    public class PenaltiesSearchDto : QuickSearchDto
    {
        public int? ShrEmployeeCode { get; set; }
        public short? ShrPenaltyCode { get; set; }
    }
}
