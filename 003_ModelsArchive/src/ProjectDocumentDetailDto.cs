/*
 * Holds one project document for display, like ProjectDocumentByIdDto, but with country, city,
 * category, project and document type given as names instead of codes.
 */
using System;
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class ProjectDocumentDetailDto
    {
        public int ProjectDocumentCode { get; set; }
        public string SerialNo { get; set; }
        public string Description { get; set; }
        public string Note { get; set; }
        public string CountryName { get; set; }
        public string CityName { get; set; }
        public string CategoryName { get; set; }
        public string ProjectName { get; set; }
        public string DocumentTypeName { get; set; } 
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime CreationDate { get; set; }
        /// <summary>
        /// Uses the same ProjectDocumentFileDto as the by-id shape, so each file may carry its byte
        /// content.
        /// </summary>
        public virtual List<ProjectDocumentFileDto> ProjectDocumentFiles { get; set; }
    }
}
