/*
 * One row of a per-document-type count: type code, name and number.
 */
namespace Models.Archive
{
    public class ArcEmpDocumentTypeCountDto
    {
        public int DocumentTypeCode { get; set; }
        public string DocumentTypeName { get; set; }
        public int Count { get; set; }
    }
}
