/*
 * Stages request document changes on an injected context that the repository owns and disposes.
 * Reading a request also loads its linked project document together with that document's files.
 */
using DAL.Archive.ApplicationContext;
using DAL.Archive.Entities;
using DAL.Archive.IRepositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;

namespace DAL.Archive.Repositories
{
    public class RequestDocumentRepo : IRequestDocumentRepo<RequestDocument>
    {
        #region مشخصات پروپرتی ها
        private ArchiveContext _context;
        #endregion
        #region متدها

        public RequestDocumentRepo(ArchiveContext context)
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

        /// <summary>
        /// Stages the request document for insert; the row is written only when the context is
        /// saved.
        /// </summary>
        public void AddProjectDocument(RequestDocument entity)
        {
            _context.RequestDocuments.Add(entity);
        }

        public void Edit(RequestDocument entity)
        {
            // Attaches the incoming entity without loading the stored row and marks every property
            // Modified, so all columns are overwritten on save. EF throws if another instance with
            // the same key is already tracked.
            _context.Entry(entity).State = Microsoft.EntityFrameworkCore.EntityState.Modified;
        }

        public IQueryable<RequestDocument> GetAllQueryable()
        {
            return _context.RequestDocuments.AsQueryable();
        }
            
        public RequestDocument GetById(int id)
        {
            // SingleOrDefault returns null when no request has the code and throws if more than
            // one does.
            return _context.RequestDocuments
                .Include(p => p.ProjectDocument).ThenInclude(p=>p.ProjectDocumentFiles)
                .Where(p => p.RequestDocumentCode == id)
                .SingleOrDefault();
        }
        #endregion
    }
}
