/*
 * Holds one file attached to a request document: request and project document codes, an optional
 * file code, name, extension, description and byte content.
 */
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class RequestDocumentFileDto
    {
        public int? ProjectDocumentFileCode { get; set; }
        public int RequestDocumentCode { get; set; } 
        public int ProjectDocumentCode { get; set; } 
        public string FileName { get; set; } 
        public string? Extention { get; set; } 
        public string? FileDescription { get; set; } 
        public byte[]? Content { get; set; } 
    }
}
