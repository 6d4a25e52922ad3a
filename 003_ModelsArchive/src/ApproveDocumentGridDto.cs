/*
 * Holds one row describing a request document: its serial number, names, requesting user, request
 * date, status bytes and a NeedAction flag.
 */
using System;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class ApproveDocumentGridDto
    {
        public int RequestDocumentCode { get; set; }
        public int ProjectDocumentCode { get; set; }
        public string SerialNo { get; set; }
        public string DocumentName { get; set; }
        public string Description { get; set; }
        public string ProjectName { get; set; }
        public int UserCode { get; set; }
        public string UserName { get; set; }
        public DateTime RequestDate { get; set; }
        public byte RequestStatus { get; set; }
        /// <summary>
        /// Nullable, unlike RequestStatus, so a row can carry no upload status at all.
        /// </summary>
        public byte? UploadeStatus { get; set; }
        public bool NeedAction { get; set; }
    }
}
