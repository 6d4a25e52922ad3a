/*
 * Holds one project document row for display, with names, an upload date and three flags for
 * editing, requesting an edit and being blocked.
 */
using System;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class ProjectDocumentGridDto
    {
        public int ProjectDocumentCode { get; set; }
        public string SerialNo { get; set; }
        public string DocumentName { get; set; }
        public string Description { get; set; }
        public string ProjectName { get; set; }
        public bool CanEdit { get; set; }
        public bool CanAddRequestEdit { get; set; }
        public bool IsBlocked { get; set; } 
        public DateTime UploadDate { get; set; } 
    }
}
