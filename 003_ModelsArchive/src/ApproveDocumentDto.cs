/*
 * Pairs a request document code with a byte approval status, and ApproveDocumentValidator defines
 * rules for both fields.
 */
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class ApproveDocumentDto
    {

        public int RequestDocumentCode { get; set; }
        public byte ApproveStatus { get; set; }
    }
}
