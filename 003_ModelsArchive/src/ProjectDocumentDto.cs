/*
 * Holds a project document with its codes, optional dates, an optional file list, a client code
 * and CreateModifyDto audit data, and ProjectDocumentValidator checks its text and codes.
 */
using System;
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using SharedKernel.Global.Dto;

#nullable enable
namespace Models.Archive
{
    public class ProjectDocumentDto
    {
        public int? ProjectDocumentCode { get; set; }
        public string SerialNo { get; set; }
        public string Description { get; set; }
        public string Note { get; set; }
        public int CountryCode { get; set; }
        public int CityCode { get; set; }
        public int CategoryCode { get; set; }
        public int ProjectCode { get; set; }
        public int DocumentTypeCode { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Nullable, so a document can arrive with no file list at all.
        /// </summary>
        public virtual List<ProjectDocumentFileDto>? ProjectDocumentFiles { get; set; }
        public int ClientCode { get; set; }
        /// <summary>
        /// The default! value only silences the nullable warning, so Audit stays null until set.
        /// </summary>
        public CreateModifyDto Audit { get; set; } = default!;
       
    }
}
