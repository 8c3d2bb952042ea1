/*
 * Band search filters over QuickSearchDto; null filters stay unset, but SrchUserId is a plain int
 * defaulting to 0.
 */
using SharedKernel.Global.Dto;

namespace Models.HR;

public class BasisSearchDto : QuickSearchDto
{   
    public int? SrcBandCode {  get; set; }
    public int SrchUserId {  get; set; }
    public int? SrcSystemEffect {  get; set; }
    public string SrcInsurable {  get; set; }
}
