/*
 * Records one document of a project, typed by PrivaLorDocumentType, with optional start and end
 * dates and a block flag. It also holds the uploaded files and the requests made against the
 * document.
 */
using SharedKernel.Global.Entities;
using System;
using System.Collections.Generic;

namespace DAL.Archive.Entities
{
    public class ProjectDocument : IAudit
	{        
        public int ProjectDocumentCode { get; set; }        
        public string SerialNo { get; set; }        
        public string Description { get; set; }        
        public string Note { get; set; }       
        /// <summary>
        /// The country, city, category and project codes are each stored here with their own
        /// navigations. This class does not check them against the codes held by Project.
        /// </summary>
        public int CountryCode { get; set; }        
        public int CityCode { get; set; }        
        public int CategoryCode { get; set; }        
        public int ProjectCode { get; set; }        
        public int DocumentTypeCode { get; set; }        
        /// <summary>
        /// StartDate and EndDate are both nullable, and nothing in this class requires the start to
        /// come before the end.
        /// </summary>
        public DateTime? StartDate { get; set; }        
        public DateTime? EndDate { get; set; }        
        public bool IsBlocked { get; set; }
        public virtual PrivaLorDocumentType DocumentType { get; set; }
        public virtual Country Country { get; set; }
        public virtual City City { get; set; }
        public virtual Category Category { get; set; }
        public virtual Project Project { get; set; }
        public virtual ICollection<Entities.ProjectDocumentFile> ProjectDocumentFiles { get; set; }
        public virtual ICollection<Entities.RequestDocument> RequestDocuments { get; set; }
        public virtual CreateModify Audit { get; set; }
    }
}
