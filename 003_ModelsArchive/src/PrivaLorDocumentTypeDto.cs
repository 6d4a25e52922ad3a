/*
 * Holds a document type shaped like PrivaLorDocumentTypeByIdDto, but with a nullable code,
 * nullable strings and CreateModifyDto audit data.
 */
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using SharedKernel.Global.Dto;


#nullable enable
namespace Models.Archive
{
    public class PrivaLorDocumentTypeDto
    {
        /// <summary>
        /// Nullable here, while the other document type DTOs use a plain int.
        /// </summary>
        public int? DocumentTypeCode { get; set; }
        public string? SerialNo { get; set; } 
        public string? Name { get; set; } 
        public string? Arabic_Name { get; set; } 
        public bool IsActive { get; set; } 
        public bool AllowMultipleFileUploads { get; set; } 
        public bool StartAndEndDate { get; set; } 
        public int? ExpiredReminderDays { get; set; } 
        public bool IsReminder { get; set; } 
        public bool NeedApprove { get; set; }
        public List<int>? UserTypes { get; set; }
        /// <summary>
        /// The default! value only silences the nullable warning, so Audit is null until assigned.
        /// </summary>
        public CreateModifyDto Audit { get; set; } = default!;
    }
}
