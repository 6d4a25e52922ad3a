using DALTATO.ExtensionMethods.Paging;
using System;

namespace Models.Archive
{
    /// <summary>
    /// Filters for the employee archive requests; a null value applies no filter on that field.
    /// </summary>
    public class ArcEmpRequestSearch
    {
        public PagingRequest PagingRequest { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? RequestTypeCode { get; set; }
        public int? EmployeeCode { get; set; }
    }
}
