/*
 * Reads and stages changes to employee documents through an ArchiveContext that the repository
 * disposes. The listing queries limit documents to the employees a security user may see, which
 * are the user's linked employees plus the user's own employee. They can also hide document types
 * not available to employees. GetAllEmpDocument returns a deferred query that applies either field
 * filters or ApplayQuickSearch. Add, Edit and Remove only change tracked state, and no method here
 * saves; the paged request listing bypasses EF and runs a stored procedure through Dapper.
 */
using DAL.Archive.ApplicationContext;
using DAL.Archive.Entities;
using DAL.Archive.IRepositories;
using D=DAL.Archive.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using DALTATO.ArchitectureBase.IRepositories;
using DAL.Archive.Models;
using Dapper;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.ExtensionMethods;

namespace DAL.Archive.Repositories
{
    public class ArcEmpDocumentRepo : IArcEmpDocumentRepo<ArcEmpDocument>
    {
        /// <summary>
        /// Every query method reads through this context, and Dispose(bool) disposes it and sets it
        /// to null.
        /// </summary>
        private ArchiveContext _context;
        public ArcEmpDocumentRepo(ArchiveContext context)
        {
            _context = context;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Cleanup runs only when called from Dispose, and because _context is cleared afterwards,
        /// a second Dispose does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
                return;
            if (_context == null)
                return;
            _context.Dispose();
            _context = null;
        }
        #region BaseRepo

        public void Add(ArcEmpDocument entity)
        {
            _context.Documents.Add(entity);
        }
        public void Add(List<ArcEmpDocument> entities)
        {
            _context.Documents.AddRange(entities);
        }
        public void Edit(ArcEmpDocument entity)
        {
            // Single throws when no document has this code, so Edit expects an existing
            // DocumentCode. Audit is included because its creation fields are copied back below.
            var latestEntity = _context.Documents.Include(x => x.Audit).Single(c => c.DocumentCode == entity.DocumentCode);

            // to keep creation date and created by with its old values
            entity.Audit.CreationDate = latestEntity.Audit.CreationDate;
            entity.Audit.CreatedBy = latestEntity.Audit.CreatedBy;

            // If an edit sends an empty file extension or file name, the stored value is kept
            // instead of being blanked.
            if (string.IsNullOrEmpty(entity.FileExtension))
            {
                entity.FileExtension = latestEntity.FileExtension;
            }
            if (string.IsNullOrEmpty(entity.FileName))
            {
                entity.FileName = latestEntity.FileName;
            }


            // SetValues copies only scalar properties onto the tracked entity, so the Audit values
            // need their own call. Nothing is written until the context saves.
            _context.Entry(latestEntity).CurrentValues.SetValues(entity);
            _context.Entry(latestEntity.Audit).CurrentValues.SetValues(entity.Audit);
        }

        public IQueryable<ArcEmpDocument> GetAllByEmployee(int employeeCode)
        {
            // Unlike GetAll, this applies no security-user filter and always hides types not
            // available to employees. The query runs only when it is enumerated.
            return _context.Documents
                .Include(p => p.DocumentType)
                .Where(p => p.DocumentType.IsAvailableToEmployee)
                .Where(p => p.EmployeeCode == employeeCode).AsQueryable();
        }

        #endregion
        #region CustomRepo
        public IEnumerable<ArcEmpDocument> GetAll(int employeeCode, int documentTypeCode, bool showDocumentNotAvailable, int userCoe)
        {
            // Example: user 7 is linked to employees 10 and 12 and has own employee code 5, which
            // gives [10, 12, 5]. A user with no employee code, or with no user row, adds 0
            // instead.
            var secUserEmployees = _context.SecurityUserEmployees.Where(p => p.SecurityUserCode == userCoe).Select(p => p.EmployeeCode).ToList();
            int userEmployeeCode = _context.SecurityUsers.Where(p => p.SecurityUserCode == userCoe).Select(p => p.EmployeeCode).FirstOrDefault().GetValueOrDefault();
            secUserEmployees.Add(userEmployeeCode);
            // The lookups above and this query all run immediately and return only documents whose
            // employee is in that list.
            return _context.Documents.Include(p => p.DocumentType).Include(p => p.Employee)
                .WhereIf(!showDocumentNotAvailable, p => p.DocumentType.IsAvailableToEmployee)
                .WhereIf(employeeCode > 0, p => p.EmployeeCode == employeeCode)
                .WhereIf(documentTypeCode > 0, p => p.DocumentTypeCode == documentTypeCode)
                .Where(x=> secUserEmployees.Contains(x.EmployeeCode))
                .ToList();
        }
        public IQueryable<ArcEmpDocument> GetAllEmpDocument(EmpDocumentSearchModel search)
        {
            // This builds the same visible-employee list as GetAll. The two lookups run now, while
            // the document query below stays deferred until the caller enumerates it.
            var secUserEmployees = _context.SecurityUserEmployees.Where(p => p.SecurityUserCode == search.UserCoe).Select(p => p.EmployeeCode).ToList();
            int userEmployeeCode = _context.SecurityUsers.Where(p => p.SecurityUserCode == search.UserCoe).Select(p => p.EmployeeCode).FirstOrDefault().GetValueOrDefault();
            secUserEmployees.Add(userEmployeeCode);
            var queryableEntities = _context.Documents.Include(p => p.DocumentType)
                .Include(p => p.Employee)
                .WhereIf(!search.ShowDocumentNotAvailable, p => p.DocumentType.IsAvailableToEmployee)
                .Where(x => secUserEmployees.Contains(x.EmployeeCode)).AsQueryable();

            // Field filters apply only outside quick search. A quick search with an empty term
            // adds nothing here, leaving only the security and availability conditions.
            if (!search.IsQuickSearch)
                queryableEntities = queryableEntities.WhereIf(search.EmployeeCode.GetValueOrDefault() > 0, p => p.EmployeeCode == search.EmployeeCode)
                                                     .WhereIf(search.DocumentTypeCode.GetValueOrDefault() > 0, p => p.DocumentTypeCode == search.DocumentTypeCode)
                                                     .AsQueryable();

            else if ((search.IsQuickSearch) && (!string.IsNullOrEmpty(search.SrchQuickSearch)))
                queryableEntities = ApplayQuickSearch(search, queryableEntities);
            
            
          
            return queryableEntities.AsQueryable();
        }

        /// <summary>
        /// The term matches as a substring of either employee name, either document type name or
        /// the file description. The employee code matches only by exact text, so "12" matches code
        /// 12 but not 120.
        /// </summary>
        private IQueryable<ArcEmpDocument> ApplayQuickSearch(EmpDocumentSearchModel search, IQueryable<ArcEmpDocument> queryableEntities)
        {
            queryableEntities = queryableEntities.AsQueryable()
                                .Where(p => p.Employee.ArabicName.Contains(search.SrchQuickSearch)
                                || p.Employee.Name.Contains(search.SrchQuickSearch)
                                || p.EmployeeCode.ToString() == search.SrchQuickSearch
                                || p.DocumentType.Name.Contains(search.SrchQuickSearch)
                                || p.DocumentType.Arabic_Name.Contains(search.SrchQuickSearch)
                                || p.FileDescription.Contains(search.SrchQuickSearch));
            return queryableEntities;
        }

        /// <summary>
        /// Both the employee and the document type must match, and no security-user filter is
        /// applied.
        /// </summary>
        public IEnumerable<ArcEmpDocument> GetForEmployeeProfile(int employeeCode, int documentTypeCode, bool showDocumentNotAvailable)
        {
            return _context.Documents.Include(p => p.DocumentType)
                .Include(p => p.Employee)
                .WhereIf(!showDocumentNotAvailable, p => p.DocumentType.IsAvailableToEmployee)
                .Where(p => p.EmployeeCode == employeeCode && p.DocumentTypeCode == documentTypeCode)
                .ToList();
        }

        #endregion
        /// <summary>
        /// Returns null when no document has this code; DocumentType and other navigations are not
        /// included.
        /// </summary>
        public ArcEmpDocument GetById(int id)
        {
            return _context.Documents.FirstOrDefault(p => p.DocumentCode == id);
        }


        public void Remove(ArcEmpDocument entity)
        {
            _context.Documents.Remove(entity);
        }
        /// <summary>
        /// True when at least one document references the type code.
        /// </summary>
        public bool CheckTypeExistInDocument(int documentTypeCode)
        {
            return _context.Documents.Any(p => p.DocumentTypeCode == documentTypeCode);
        }

        /// <summary>
        /// Runs the paging stored procedure through Dapper on the context's own connection,
        /// outside EF tracking.
        /// </summary>
        public async Task<PagingResult<ArchiveRequest>> GetPaginatedArchiveRequestsAsync(EmpRequestSearchModel search)
        {
            using (var connection = _context.Database.GetDbConnection())
            {
                await connection.OpenAsync();
                // Parameter names must match those of the stored procedure.
                var p = new DynamicParameters();
                p.Add("@PageNumber", search.PagingRequest.Page);
                p.Add("@PageSize", search.PagingRequest.PageSize);
                p.Add("@StartDate", search.StartDate);
                p.Add("@EndDate", search.EndDate);
                p.Add("@RequestTypeCode", search.RequestTypeCode);
                p.Add("@EmployeeCode", search.EmployeeCode);



                // Only the first result set is read; its rows carry the total record count used
                // for Count.
                using (var multi = await connection.QueryMultipleAsync("GetPaginatedArchiveRequests", p, commandType: CommandType.StoredProcedure))
                {
                    var result = await multi.ReadAsync<ArchiveRequest>();

                    // Count comes from TotalRecords on the first row, so an empty page gives 0.
                    // For example, 5 rows whose TotalRecords is 25 give 5 Items and a Count of 25.
                    return new PagingResult<ArchiveRequest>
                    {
                        Items = result.ToList(),
                        Count = result.Count() > 0 ? result.FirstOrDefault().TotalRecords : 0
                    };
                }
            }
        }
    }
}
