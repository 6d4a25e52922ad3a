/*
 * Repository contract for employee archive documents, generic over the document type, although
 * some members return ArcEmpDocument or ArchiveRequest directly. It adds employee, type and
 * availability filters, search-model queries, paged requests, bulk add and a type-usage check to
 * IDomainRepository. The IQueryable results stay deferred, so callers can filter further before
 * execution.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAL.Archive.Entities;
using DAL.Archive.Models;
using DALTATO.ArchitectureBase.IRepositories;
using DALTATO.ExtensionMethods.Paging;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;

namespace DAL.Archive.IRepositories
{
    public interface IArcEmpDocumentRepo<TArcEmpDocument> : IDisposable, IDomainRepository<TArcEmpDocument>
    {
        IEnumerable<TArcEmpDocument> GetAll(int employeeCode, int documentTypeCode, bool showDocumentNotAvailable,int userCoe);
        IQueryable<TArcEmpDocument> GetAllEmpDocument(EmpDocumentSearchModel search);
        IEnumerable<TArcEmpDocument> GetForEmployeeProfile(int employeeCode, int documentTypeCode, bool showDocumentNotAvailable);
        TArcEmpDocument GetById(int id);
        void Add(List<TArcEmpDocument> entities);
        bool CheckTypeExistInDocument(int documentTypeCode);
        IQueryable<ArcEmpDocument> GetAllByEmployee(int employeeCode);
        Task<PagingResult<ArchiveRequest>> GetPaginatedArchiveRequestsAsync(EmpRequestSearchModel search);

    }
}
