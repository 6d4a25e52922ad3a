/*
 * Holds one request document row for display, with its request date, request and upload status
 * bytes, and whether a file can be uploaded.
 */
using System;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class RequestDocumentGridDto
    {
        public int RequestDocumentCode { get; set; }
        public string SerialNo { get; set; }
        public string DocumentName { get; set; }
        public string Description { get; set; }
        public string ProjectName { get; set; }
        public DateTime RequestDate { get; set; } 
        public byte RequestStatus { get; set; } 
        /// <summary>
        /// Nullable, so a row may have no upload status.
        /// </summary>
        public byte? UploadeStatus { get; set; }

        public bool CanUploadeFile { get; set; }
    }
}
