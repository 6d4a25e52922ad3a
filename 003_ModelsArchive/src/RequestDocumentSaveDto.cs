/*
 * Holds the files to save for a request together with a SendToManager flag.
 */
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class RequestDocumentSaveDto
    {
        public bool SendToManager { get; set; }
        public List<RequestDocumentFileDto> RequestDocumentFiles { get; set; }
    }
}
