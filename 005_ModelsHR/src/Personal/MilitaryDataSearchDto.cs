/*
 * Optional filters for searching military records, added to the shared quick-search fields.
 */
using SharedKernel.Global.Dto;

namespace Models.HR.Personal;

public class MilitaryDataSearchDto : QuickSearchDto
{
    public int? SrchEmployeeCode { get; set; }
    public int? SrchMilitaryCode { get; set; }
    public int? SrchCityCode { get; set; }
    public DateTime? SrchMilitaryDate { get; set; }
    public DateTime? SrchMilitaryExpireDate { get; set; }
}
