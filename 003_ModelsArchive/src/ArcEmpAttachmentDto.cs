using SharedKernel.Global.Dto;

namespace Models.Archive
{
    /// <summary>
    /// One file added with an employee document; each becomes a document of its own.
    /// </summary>
    public class ArcEmpAttachmentDto
    {
        public string FileDescription { get; set; }
        public string FileName { get; set; }
        public string FileExtension { get; set; }
        public byte[] Content { get; set; }
        public CreateModifyDto Audit { get; set; }
    }
}
