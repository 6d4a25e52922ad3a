/*
 * Tracks one user's request on a project document, from the request through approval and upload
 * approval, along with the files attached under it.
 */
using System;
using System.Collections.Generic;

namespace DAL.Archive.Entities
{
    public class RequestDocument
    {
        public int RequestDocumentCode { get; set; }        
        public int ProjectDocumentCode { get; set; }        
        public int UserCode { get; set; }        
        public DateTime RequestDate { get; set; }        
        /// <summary>
        /// RequestStatus and UploadeStatus are byte codes, and this class gives their values no
        /// meaning.
        /// </summary>
        public byte RequestStatus { get; set; }        
        /// <summary>
        /// The approval and upload fields are nullable, so a request can exist before any approval
        /// or upload step is recorded.
        /// </summary>
        public DateTime? ApproveRequestDate { get; set; }        
        public int? ApproveRequestUserCode { get; set; }       
        public byte? UploadeStatus { get; set; }        
        public DateTime? UploadeDate { get; set; }        
        public DateTime? ApproveUploadeDate { get; set; }        
        public int? ApproveUploadeUserCode { get; set; }       
        public bool SendToManager { get; set; }
        public virtual ProjectDocument ProjectDocument { get; set; }
        public virtual ICollection<ProjectDocumentFile> ProjectDocumentFiles { get; set; }
    }
}
