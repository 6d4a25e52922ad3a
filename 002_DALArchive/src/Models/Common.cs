/*
 * Holds data only, with no logic: a search object that adds location, project, date and status
 * filters to the inherited quick-search fields, and an archive request row model. The row model
 * carries an employee, request type and date range with English and Arabic names, plus paging
 * totals.
 */
using SharedKernel.Global.Dto;
using System;
using System.Security.Cryptography;

namespace DAL.Archive.Models
{
    public class ArchiveCommonSearchDto: QuickSearchDto
    {
        /// <summary>
        /// Each of these four filters is nullable, so a search can leave any of them unset.
        /// </summary>
        public int? SerchCountryCode { get; set; }

        public int? SerchCityCode { get; set; }

        public int? SerchProjectCode { get; set; }

        public DateTime? SerchRequestDate { get; set; }

        //عرض الطلبات المقدمة
        public bool RequestPending { get; set; }

        //عرض الطلبات المقبولة
        public bool RequestAccepted { get; set; }

        //عرض الطلبات المرفوضة
        public bool RequestRefused { get; set; }

        //عرض مستندات العقود قيد المعالجة
        public bool UploadePending { get; set; }

        //عرض مستندات العقود المحمله
        public bool UploadeAccepted { get; set; }
        //عرض مستندات العقود المرفوضه
        public bool UploadeRefused { get; set; }

    }

    #region ArchiveRequest

    /// <summary>
    /// One archive request as a result row, pairing codes with display names in both English and
    /// Arabic.
    /// </summary>
    public class ArchiveRequest
    {



        public int EmployeeCode { get; set; }

        public int RequestId { get; set; }

        public int DepartmentApproval { get; set; }

        public int RequestTypeCode { get; set; }

        /// <summary>
        /// FromDate and ToDate are not nullable, so an unset one holds DateTime.MinValue.
        /// </summary>
        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public string TypeName { get; set; }

        public string TypeNameAr { get; set; }

        public DateTime CreationDate { get; set; }

        public string FileName { get; set; }


        //Paging parameters
        public int RowNum { get; set; }

        /// <summary>
        /// The paging totals are fields of each row, so every row returned carries them next to its
        /// own RowNum.
        /// </summary>
        public int TotalRecords { get; set; }

        public int TotalPages { get; set; }

        public string EmployeeNameEn { get; set; }

        public string EmployeeNameAR { get; set; }

        public string RequestTypeNameEn { get; set; }

        public string RequestTypeNameAR { get; set; }

        public int ArchTypeCode { get; set; }
    }

    #endregion




}
