/*
 * Describes a kind of employee document, with its names, a short name, an employee-visibility flag
 * and the documents filed under it.
 */
using SharedKernel.Global.Entities;
using System.Collections.Generic;

namespace DAL.Archive.Entities
{
    public class ArcEmpDocumentType
    {
        /// <summary>
        /// Starts Audit as a new CreateModify, so a freshly built instance never has a null Audit.
        /// </summary>
        public ArcEmpDocumentType()
        {
            Audit = new CreateModify();
        }
        public int DocumentTypeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string ShortName { get; set; }
        public bool IsAvailableToEmployee { get; set; }
        public CreateModify Audit { get; set; }
        #region Navigation_Properties
        public virtual ICollection<ArcEmpDocument> Documents { get; set; }
        #endregion
    }
}
