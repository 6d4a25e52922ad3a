/*
 * Describes an employee document type, with English, Arabic and short names, audit data and a flag
 * for availability to employees.
 */
using SharedKernel.Global.Dto;

namespace Models.Archive
{
    public class ArcEmpDocumentTypeDto
    {
        public int? DocumentTypeCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string ShortName { get; set; }
        public bool IsAvailableToEmployee { get; set; }
        public CreateModifyDto Audit { get; set; }       
    }
}
