/*
 * Holds one document type row for display, with the same flags and reminder day count as the by-id
 * shape but no user type list.
 */
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class PrivaLorDocumentTypeGridDto
    {
        public int DocumentTypeCode { get; set; } 
        public string SerialNo { get; set; } 
        public string Name { get; set; } 
        public string Arabic_Name { get; set; } 
        public bool IsActive { get; set; } 
        public bool AllowMultipleFileUploads { get; set; } 
        public bool StartAndEndDate { get; set; } 
        /// <summary>
        /// A null value means no day count.
        /// </summary>
        public int? ExpiredReminderDays { get; set; } 
        public bool IsReminder { get; set; } 
        public bool NeedApprove { get; set; } 
    }
}
