/*
 * Stages inserts, updates and deletes for project documents and their file rows on an injected
 * Entity Framework context. The repository owns that context and disposes it. No method calls
 * SaveChanges, so every change stays pending until the context's owner saves it. Edit and Remove
 * treat the file collection as part of the document: Edit replaces the stored files with the
 * incoming ones, and Remove deletes the loaded files before the document. The two lookups differ
 * only in how many related entities they eager-load.
 */
using DAL.Archive.ApplicationContext;
using DAL.Archive.Entities;
using DAL.Archive.IRepositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;

namespace DAL.Archive.Repositories
{
    public class ProjectDocumentRepo : IProjectDocumentRepo<ProjectDocument>
    {
        #region مشخصات پروپرتی ها
        /// <summary>
        /// Dispose sets this to null, so a second Dispose call sees null and returns without
        /// disposing again.
        /// </summary>
        private ArchiveContext _context;
        #endregion
        #region متدها

        public ProjectDocumentRepo(ArchiveContext context)
        {
            this._context = context;
        }

        // Public implementation of Dispose pattern callable by consumers. 
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // Protected implementation of Dispose pattern. 
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
                return;

            if (_context == null)
                return;

            _context.Dispose();
            _context = null;
        }

        public void Add(ProjectDocument entity)
        {
            _context.ProjectDocuments.Add(entity);
        }

        public void Edit(ProjectDocument entity)
        {
            // Single throws when the incoming code matches no stored row or more than one. The
            // query loads Audit and the files so they can be read and replaced below. entity.Audit
            // must be non-null for the copies that follow.
            var q = _context.ProjectDocuments.Include(x => x.Audit).Include(x => x.ProjectDocumentFiles).Single(c => c.ProjectDocumentCode == entity.ProjectDocumentCode);

            //مواردی که نباید ادیت بشند
            entity.Audit.CreationDate = q.Audit.CreationDate;
            entity.Audit.CreatedBy = q.Audit.CreatedBy;

            // SetValues copies only scalar properties onto the tracked row. That is why the audit
            // is applied separately on the next step and the files are handled by hand.
            _context.Entry(q).CurrentValues.SetValues(entity);

            //وضعیت مسئولیت را باز نویسی میکنیم
            _context.Entry(q.Audit).CurrentValues.SetValues(entity.Audit);
            // The stored files, loaded by the query above, are removed before the incoming ones
            // are added.
            if (q.ProjectDocumentFiles != null && q.ProjectDocumentFiles.Count() > 0)
            {
                _context.ProjectDocumentFiles.RemoveRange(q.ProjectDocumentFiles);
            }
            if (entity.ProjectDocumentFiles != null && entity.ProjectDocumentFiles.Count() > 0)
            {
                _context.ProjectDocumentFiles.AddRange(entity.ProjectDocumentFiles);
            }
        }

        public IQueryable<ProjectDocument> GetAllQueryable()
        {
            return _context.ProjectDocuments.AsQueryable();
        }

        public ProjectDocument GetById(int id)
        {
            return _context.ProjectDocuments.Include(p=>p.ProjectDocumentFiles)
                .FirstOrDefault(p => p.ProjectDocumentCode == id);
        }

        public ProjectDocument GetByIdWithRelation(int id)
        {
            return _context.ProjectDocuments
                .Include(p => p.ProjectDocumentFiles)
                .Include(p => p.City)
                .Include(p => p.Category)
                .Include(p => p.Country)
                .Include(p => p.Project)
                .Include(p => p.DocumentType)
                .FirstOrDefault(p => p.ProjectDocumentCode == id);
        }

        public void Remove(ProjectDocument entity)
        {
            // Only files already in the passed entity's collection are deleted here. If the entity
            // was loaded without its files, none are removed.
            if (entity.ProjectDocumentFiles != null && entity.ProjectDocumentFiles.Count() > 0)
            {
                _context.ProjectDocumentFiles.RemoveRange(entity.ProjectDocumentFiles);
            }

            _context.ProjectDocuments.Remove(entity);
        }
  
        public void UpdateFileStatus(ProjectDocumentFile entity)
        {
            // Marking the whole entity Modified writes every one of its columns on save, not only
            // the status.
            _context.Entry(entity).State = Microsoft.EntityFrameworkCore.EntityState.Modified;
        }
  
        public void UpdateProjectDocumentBlockeStatus(int projectDocumentCode, bool isBlocke)
        {
            var dbEntity = _context.ProjectDocuments.FirstOrDefault(p => p.ProjectDocumentCode == projectDocumentCode);
            // The flag is set on the tracked row, and the state change below then makes all of
            // that row's columns part of the update.
            dbEntity.IsBlocked = isBlocke;
            _context.Entry(dbEntity).State = Microsoft.EntityFrameworkCore.EntityState.Modified;
        }

        #endregion
    }
}
