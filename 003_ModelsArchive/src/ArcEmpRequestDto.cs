/*
 * Flat record of an employee request, with its date range, type and employee names in English and
 * Arabic, an optional creation date and a file name.
 */
using System;

namespace Models.Archive
{
    public class ArcEmpRequestDto
    {
        public int EmployeeCode { get; set; }
        public int RequestId { get; set; }
        public int DepartmentApproval { get; set; }
        public int RequestTypeCode { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; } 
        public string TypeName { get; set; }
        public string TypeNameAr { get; set; }
        /// <summary>
        /// Nullable, unlike FromDate and ToDate, which hold DateTime.MinValue when left unset.
        /// </summary>
        public DateTime? CreationDate { get; set; }
        public string FileName { get; set; }
        public string EmployeeNameEn { get; set; }
        public string EmployeeNameAR { get; set; }
        public string RequestTypeNameEn { get; set; }
        public string RequestTypeNameAR { get; set; }
        public int ArchTypeCode { get; set; }

    }
}
