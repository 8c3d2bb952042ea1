/*
 * Insurer record whose names and InsurerNumber are non-nullable strings and whose CentralCode is a
 * required int; only the code, Closed and audit data are nullable.
 */
using SharedKernel.Global.Dto;

namespace Models.HR
{
    public class InsurerDto
    {
        public int? InsurerCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string InsurerNumber { get; set; }
        public bool? Closed { get; set; }
        public int CentralCode { get; set; }
        public CreateModifyDto? Audit { get; set; }
    }
}
