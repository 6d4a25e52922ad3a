/*
 * Describes a project document type: names, a serial number, and switches for activity, multiple
 * uploads, start and end dates, reminders and approval. PrivaLorDocumentTypeConfig maps it
 * together with its owned Audit.
 */
using SharedKernel.Global.Entities;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DAL.Archive.Entities
{
    public class PrivaLorDocumentType  :IAudit
    {
        /// <summary>
        /// The empty constructor leaves Audit and both collections null until EF Core or the caller
        /// sets them.
        /// </summary>
        public PrivaLorDocumentType()
        {
        }
        #region Properties
        public int DocumentTypeCode { get; set; }
        public string SerialNo { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }   
        public bool IsActive { get; set; }       
        public bool AllowMultipleFileUploads { get; set; }   
        public bool StartAndEndDate { get; set; }      
        /// <summary>
        /// This nullable day count is stored apart from IsReminder, so either one can be set
        /// without the other.
        /// </summary>
        public int? ExpiredReminderDays { get; set; }
        public bool IsReminder { get; set; }      
        public bool NeedApprove { get; set; }

        #endregion
        public virtual CreateModify Audit { get; set; }
        public virtual ICollection<Entities.ProjectDocument> ProjectDocuments { get; set; }
        public virtual ICollection<PrivaLorDocumentTypeUserType> DocumentTypeUserTypes { get; set; }
    }
}
