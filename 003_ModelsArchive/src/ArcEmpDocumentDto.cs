/*
 * Holds one employee document record: the file's name, extension, description and raw bytes, the
 * owning employee and document type as codes and as optional nested objects, audit data, client,
 * branch and attachments.
 */
using SharedKernel.Global.Dto;
using System.Collections.Generic;

namespace Models.Archive
{
    public class ArcEmpDocumentDto
    {
        public int DocumentTypeCode { get; set; }
        public virtual ArcEmpDocumentTypeDto DocumentType { get; set; }
        public virtual EmployeeDto Employee { get; set; }
        public int EmployeeCode { get; set; }
        /// <summary>
        /// This is the only nullable code in the class, so it may be absent.
        /// </summary>
        public int? DocumentCode { get; set; }
        public string FileDescription { get; set; }
        public string FileName { get; set; }
        public string FileExtension { get; set; }
        public byte[] Content { get; set; }
        public CreateModifyDto  Audit { get; set; }
        public int ClientCode { get; set; }
        public int BranchId { get; set; } 
        public List<ArcEmpAttachmentDto> Attachments { get; set; }
    }
}
