/*
 * Search filter for employee documents that adds optional employee, document type and user filters
 * to the shared quick-search input.
 */
using SharedKernel.Global.Dto;

namespace Models.Archive
{
    public class ArcEmpDocumentSearch : QuickSearchDto
    {
        public int? EmployeeCode { get; set; }
        public int? DocumentTypeCode { get; set; }
        public bool ShowDocumentNotAvailable { get; set; }
        public int? UserCoe { get; set; }
    }
}
