/*
 * Guest record whose code, names, category and audit data are all nullable, so any may be omitted.
 */
using SharedKernel.Global.Dto;

namespace Models.HR
{
    public class GuestDto
    {
        public byte? GuestCode { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
        public string? Categ { get; set; }
        public CreateModifyDto? Audit { get; set; }
    }
}
