/*
 * Health ID type record with a nullable code, names and audit data, while Closed is a plain bool
 * that defaults to false.
 */
using SharedKernel.Global.Dto;

namespace Models.HR
{
    public class HealthIDTypeDto
    {
        public int? HealthIDTypeCode { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
        public bool Closed { get; set; }
        public CreateModifyDto? Audit { get; set; }
    }
}
