/*
 * Holds one project document with location, category, project and document type as codes, plus
 * optional start and end dates, a creation date and its files.
 */
using System;
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable enable
namespace Models.Archive
{
    public class ProjectDocumentByIdDto
    {
        public int ProjectDocumentCode { get; set; } 
        public string SerialNo { get; set; } 
        public string Description { get; set; } 
        public string Note { get; set; } 
        public int CountryCode { get; set; } 
        public int CityCode { get; set; } 
        public int CategoryCode { get; set; } 
        public int ProjectCode { get; set; } 
        public int DocumentTypeCode { get; set; } 
        /// <summary>
        /// Both dates are nullable, so a document may carry neither date, one, or both.
        /// </summary>
        public DateTime? StartDate { get; set; } 
        public DateTime? EndDate { get; set; }        
        public DateTime CreationDate { get; set; }    
        public virtual List<ProjectDocumentFileDto> ProjectDocumentFiles { get; set; }
    }
}
