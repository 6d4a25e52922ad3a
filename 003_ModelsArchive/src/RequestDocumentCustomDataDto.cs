/*
 * Holds a request document's code, whether it allows multiple file uploads, and its list of
 * request files.
 */
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class RequestDocumentCustomDataDto
    {
        public int RequestDocumentCode { get; set; } 
        public bool AllowMultipleFileUploads { get; set; }
        public List<RequestDocumentFileDto> RequestDocumentFiles { get; set; }
    }
}
