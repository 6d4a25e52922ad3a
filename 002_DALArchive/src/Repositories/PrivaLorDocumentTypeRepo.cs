/*
 * Stages inserts, updates and deletes of PrivaLorDocumentType rows and their DocumentTypeUserTypes
 * children on the given ArchiveContext. Nothing is written until the context is saved, for example
 * by UnitOfWork.Commit. Updates and deletes handle the child rows explicitly, replacing or
 * removing them along with the parent.
 */
using DAL.Archive.ApplicationContext;
using DAL.Archive.Entities;
using DAL.Archive.IRepositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using DALTATO.ArchitectureBase.IRepositories;

namespace DAL.Archive.Repositories
{
    public class PrivaLorDocumentTypeRepo : IPrivaLorDocumentTypeRepo<PrivaLorDocumentType>, IDisposable
    {
        private ArchiveContext _context;

        public PrivaLorDocumentTypeRepo(ArchiveContext context)
        {
            _context = context;
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Disposes the context passed to the constructor, which may be shared. A second call finds
        /// _context null and does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
                return;
            if (_context == null) return;
            _context.Dispose();
            _context = null;
        }
        public void Add(PrivaLorDocumentType entity)
        {
            _context.PrivaLorDocumentTypes.Add(entity);
        }

        /// <summary>
        /// Matches the stored row by DocumentTypeCode with Single, so a missing or duplicated code
        /// throws InvalidOperationException before anything is staged.
        /// </summary>
        public void Edit(PrivaLorDocumentType entity)
        {
            // Get Avail Record
            var availRecord = _context.PrivaLorDocumentTypes.Include(x=>x.Audit).Include(x => x.DocumentTypeUserTypes)
                                                           .Single(c => c.DocumentTypeCode == entity.DocumentTypeCode);

            // Creation fields are copied from the stored audit, so the SetValues calls below keep
            // the original creator and date instead of what the caller sent.
            entity.Audit.CreationDate = availRecord.Audit.CreationDate;
            entity.Audit.CreatedBy = availRecord.Audit.CreatedBy;
          
            // Update Parent
            _context.Entry(availRecord).CurrentValues.SetValues(entity);
            _context.Entry(availRecord.Audit).CurrentValues.SetValues(entity.Audit);

            // Update details by deleting old details & add new ones.
            _context.PrivaLorDocumentTypeUserTypes.RemoveRange(availRecord.DocumentTypeUserTypes);

            // Old children are always removed, and new ones are added only when the incoming list
            // is non-empty. A null or empty list therefore leaves the type with no user types.
            if (entity.DocumentTypeUserTypes != null && entity.DocumentTypeUserTypes.Count > 0)
            {
                _context.PrivaLorDocumentTypeUserTypes.AddRange(entity.DocumentTypeUserTypes);
            }
        }
        public IQueryable<PrivaLorDocumentType> GetAll()
        {
            return _context.PrivaLorDocumentTypes.AsQueryable();
        }

        /// <summary>
        /// Returns the same query as GetAll.
        /// </summary>
        public IQueryable<PrivaLorDocumentType> GetAllQueryable()
        {
            return _context.PrivaLorDocumentTypes.AsQueryable();
        }
        public PrivaLorDocumentType GetById(int id)
        {
            return _context.PrivaLorDocumentTypes.Include(x => x.DocumentTypeUserTypes).FirstOrDefault(p => p.DocumentTypeCode == id);
        }
        /// <summary>
        /// Expects DocumentTypeUserTypes to be loaded, as GetById does, so the children are deleted
        /// together with the parent.
        /// </summary>
        public void Remove(PrivaLorDocumentType entity)
        {
            _context.PrivaLorDocumentTypeUserTypes.RemoveRange(entity.DocumentTypeUserTypes);
            _context.PrivaLorDocumentTypes.Remove(entity);

        }
    }
}
