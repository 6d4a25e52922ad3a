/*
 * Holds one employee document file record: its name, extension and description, the owning
 * employee and document type by code, and the shared audit value.
 */
using SharedKernel.Global.Entities;

namespace DAL.Archive.Entities
{
    public class ArcEmpDocument
    {
        public int DocumentCode { get; set; }
        /// <summary>
        /// These are the foreign key values behind the DocumentType and Employee navigations below.
        /// </summary>
        public int DocumentTypeCode { get; set; }
        public int EmployeeCode { get; set; }
        public string FileDescription { get; set; }
        public string FileName { get; set; }
        public string FileExtension { get; set; }
        public CreateModify Audit { get; set; }

        #region Navigation_Properties
        public virtual ArcEmpDocumentType DocumentType { get; set; }
        public virtual Employee Employee { get; set; }
        #endregion

    }
}
