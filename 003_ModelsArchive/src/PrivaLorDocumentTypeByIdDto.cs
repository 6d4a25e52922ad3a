/*
 * Holds one document type: names, serial number, upload and date options, reminder settings, an
 * approval flag and a list of user type codes.
 */
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class PrivaLorDocumentTypeByIdDto
    {
        public int DocumentTypeCode { get; set; } 
        public string SerialNo { get; set; } 
        public string Name { get; set; } 
        public string Arabic_Name { get; set; } 
        public bool IsActive { get; set; } 
        public bool AllowMultipleFileUploads { get; set; } 
        public bool StartAndEndDate { get; set; } 
        /// <summary>
        /// Nullable, so a type can hold no reminder day count; IsReminder is a separate flag.
        /// </summary>
        public int? ExpiredReminderDays { get; set; } 
        public bool IsReminder { get; set; } 
        public bool NeedApprove { get; set; }
        public List<int>? UserTypes { get; set; }
    }
}
