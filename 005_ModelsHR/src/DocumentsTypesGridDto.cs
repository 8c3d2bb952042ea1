/*
 * Has the same fields as DocumentsTypesDto without the audit data, and its int code is
 * non-nullable and defaults to 0.
 */
namespace Models.HR
{
    public class DocumentsTypesGridDto
    {
        public int DocumentTypeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public int? CentralCode { get; set; }
        public string? Serial { get; set; }
        public DateTime? MDT { get; set; }
    }
}
