/*
 * Reads and stages changes to document types through an ArchiveContext that the repository
 * disposes. Edit overwrites the tracked row but keeps its creation audit fields. The paged listing
 * can narrow types by a quick-search term, and Add and Remove only change tracked state until a
 * later save.
 */
using DAL.Archive.ApplicationContext;
using DAL.Archive.Entities;
using DAL.Archive.IRepositories;
using Microsoft.EntityFrameworkCore;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using System;
using System.Collections.Generic;
using System.Linq;
using SharedKernel.Global.Dto;

namespace DAL.Archive.Repositories
{
    public class ArcEmpDocumentTypeRepo : IArcEmpDocumentTypeRepo<ArcEmpDocumentType>
    {
        private ArchiveContext _context;
        public ArcEmpDocumentTypeRepo(ArchiveContext context)
        {
            _context = context;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Because _context is cleared after disposal, a repeated Dispose does nothing.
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
        public void Add(ArcEmpDocumentType entity)
        {
            _context.DocumentTypes.Add(entity);
        }

      
        public void Edit(ArcEmpDocumentType entity)
        {
            // Single throws if the type code is missing. Audit is loaded so its creation values
            // can be kept.
            var latestEntity = _context.DocumentTypes.Include(x => x.Audit)
                .Single(c => c.DocumentTypeCode == entity.DocumentTypeCode);

            // to keep creation date and created by with its old values
            entity.Audit.CreationDate = latestEntity.Audit.CreationDate;
            entity.Audit.CreatedBy = latestEntity.Audit.CreatedBy;
            // Scalar values and Audit values are copied in two calls because SetValues does not
            // follow navigations.
            _context.Entry(latestEntity).CurrentValues.SetValues(entity);
            _context.Entry(latestEntity.Audit).CurrentValues.SetValues(entity.Audit);
        }

        public IEnumerable<ArcEmpDocumentType> GetAll()
        {
            return _context.DocumentTypes.ToList();
        }


        #endregion
        #region CustomRepo

        public PagingResult<ArcEmpDocumentType> GetAll(QuickSearchDto search)
        {
            // The filter is paired with a condition that requires quick search to be on and the
            // term to be non-empty. A match is a substring of the Arabic, full or short name, and
            // paging uses search.PagingRequest.
            var result = _context.DocumentTypes.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch)
                                            , p => p.Arabic_Name.Contains(search.SrchQuickSearch)
                                               || p.Name.Contains(search.SrchQuickSearch)
                                               || p.ShortName.Contains(search.SrchQuickSearch))
                                         .ToPagingResult(search.PagingRequest);
            return result;
        }
        #endregion


        /// <summary>
        /// Returns null when the code is unknown.
        /// </summary>
        public ArcEmpDocumentType GetById(int id)
        {
            return _context.DocumentTypes.FirstOrDefault(p => p.DocumentTypeCode == id);
        }


        public void Remove(ArcEmpDocumentType entity)
        {
            _context.DocumentTypes.Remove(entity);
        }
    }
}
