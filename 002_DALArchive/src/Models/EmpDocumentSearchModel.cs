/*
 * Employee document search criteria, adding optional employee, document type and user filters to
 * quick search.
 */
using SharedKernel.Global.Dto;

namespace DAL.Archive.Models
{
    public class EmpDocumentSearchModel:QuickSearchDto
    {

        public int? EmployeeCode { get; set; }

        public int? DocumentTypeCode { get; set; }

        public bool ShowDocumentNotAvailable { get; set; }


        public int? UserCoe { get; set; }
    }
}
