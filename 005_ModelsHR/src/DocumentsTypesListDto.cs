/*
 * Mirrors DocumentsTypesGridDto field for field, except that both names are declared nullable
 * here.
 */
namespace Models.HR
{
    public class DocumentsTypesListDto
    {
        public int DocumentTypeCode { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
        public int? CentralCode { get; set; }
        public string? Serial { get; set; }
        public DateTime? MDT { get; set; }

    }
}
