/*
 * Links one PrivaLorDocumentType to one user type. The user type is held as a plain code with no
 * navigation.
 */
namespace DAL.Archive.Entities
{
    public class PrivaLorDocumentTypeUserType
    {
        #region Properties
        public int DocumentTypeUserTypeCode { get; set; }  
        public int DocumentTypeCode { get; set; }       
        public int UserTypeCode { get; set; }
        #endregion
        #region Navigations
        public virtual PrivaLorDocumentType DocumentType { get; set; }
        #endregion
    }
}
