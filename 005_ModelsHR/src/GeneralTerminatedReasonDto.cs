/*
 * Terminated-reason record whose two names are non-nullable strings, while the code, serial,
 * closed flag and audit data are nullable.
 */
using SharedKernel.Global.Dto;

namespace Models.HR
{
    public class GeneralTerminatedReasonDto
    {
        public int? GeneralTerminatedCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string? Serial { get; set; }
        public bool? Closed { get; set; }
        public CreateModifyDto? Audit { get; set; }
    }
}
