/*
 * Holds a short form of a document type: code, serial number, two names, and only the
 * multiple-upload and start-and-end-date flags.
 */
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class PrivaLorDocumentTypeListDto
    {
        public int DocumentTypeCode { get; set; } 
        public string SerialNo { get; set; } 
        public string Name { get; set; } 
        public string Arabic_Name { get; set; } 
        public bool AllowMultipleFileUploads { get; set; } 
        public bool StartAndEndDate { get; set; } 
    }
}
