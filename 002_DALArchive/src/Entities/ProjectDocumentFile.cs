/*
 * One stored file of a project document, together with an active flag.
 */
namespace DAL.Archive.Entities
{
    public class ProjectDocumentFile
    {
        public int ProjectDocumentFileCode { get; set; }       
        public int ProjectDocumentCode { get; set; }       
        public string FileName { get; set; }        
        public string FileDescription { get; set; }       
        /// <summary>
        /// This is null when the file is not tied to a RequestDocument. Otherwise it is the key
        /// behind the RequestDocument navigation.
        /// </summary>
        public int? RequestDocumentCode { get; set; }
        public bool IsActive { get; set; }
        public ProjectDocument ProjectDocument { get; set; }
        public RequestDocument RequestDocument { get; set; }
    }
}
