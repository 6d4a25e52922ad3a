/*
 * Carries one request document's code together with the detail of its project document and the
 * list of files attached to the request.
 */
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class ApproveDocumentCustomDataDto
    {
        public int RequestDocumentCode { get; set; }
        public ProjectDocumentDetailDto ProjectDocumentDetail { get; set; }
        public List<RequestDocumentFileDto> RequestDocumentFiles { get; set; }
    }
}
