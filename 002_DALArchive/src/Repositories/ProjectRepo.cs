/*
 * Stages project inserts, updates and deletes on an injected context that the repository owns and
 * disposes; saving is left to the context's owner. Edit loads the stored project with its audit
 * and keeps the original creation date and creator. It then copies the rest of the incoming values
 * over the stored ones.
 */
using DAL.Archive.ApplicationContext;
using DAL.Archive.Entities;
using DAL.Archive.IRepositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;

namespace DAL.Archive.Repositories
{
    public class ProjectRepo : IProjectRepo<Project>
    {
        #region مشخصات پروپرتی ها
        private ArchiveContext _context;
        #endregion
        #region متدها

        public ProjectRepo(ArchiveContext context)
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

        public void Add(Project entity)
        {
            _context.Projects.Add(entity);
        }

        public void Edit(Project entity)
        {
            // Single throws if the code matches no row or several. entity.Audit must be set,
            // because its creation fields are overwritten from the stored copy.
            var q = _context.Projects.Include(x => x.Audit).Single(c => c.ProjectCode == entity.ProjectCode);

            //مواردی که نباید ادیت بشند
            entity.Audit.CreationDate = q.Audit.CreationDate;
            entity.Audit.CreatedBy = q.Audit.CreatedBy;

            _context.Entry(q).CurrentValues.SetValues(entity);
            
            //وضعیت مسئولیت را باز نویسی میکنیم
            _context.Entry(q.Audit).CurrentValues.SetValues(entity.Audit);

        }

        public IQueryable<Project> GetAll()
        {
            return _context.Projects.AsQueryable();
        }

        /// <summary>
        /// Returns the same query as GetAll. Both are deferred and run only when enumerated.
        /// </summary>
        public IQueryable<Project> GetAllQueryable()
        {
            return _context.Projects.AsQueryable();
        }
            
        public Project GetById(int id)
        {
            // Returns null when no project has the code. Audit and other navigations are not
            // eager-loaded.
            return _context.Projects.FirstOrDefault(p => p.ProjectCode == id);
        }

        public void Remove(Project entity)
        {
            _context.Projects.Remove(entity);
        }

        #endregion
    }
}
