using DALTATO.ExtensionMethods.Paging;
using System;

namespace DAL.Archive.Models
{
    /// <summary>
    /// Parameters of GetPaginatedArchiveRequests; a null value applies no filter on that field.
    /// </summary>
    public class EmpRequestSearchModel
    {
        public PagingRequest PagingRequest { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? RequestTypeCode { get; set; }
        public int? EmployeeCode { get; set; }
    }
}
