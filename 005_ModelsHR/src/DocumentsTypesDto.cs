/*
 * Document type record whose fields are all nullable, so a payload may omit any of them, including
 * the MDT timestamp and the audit data.
 */
using SharedKernel.Global.Dto;

namespace Models.HR
{
    public class DocumentsTypesDto
    {
        public int? DocumentTypeCode { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
        public int? CentralCode { get; set; }
        public string? Serial { get; set; }
        public DateTime? MDT { get; set; }
        public CreateModifyDto? Audit { get; set; }
    }
}
