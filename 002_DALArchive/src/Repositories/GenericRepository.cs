/*
 * Generic add, read, edit and remove over any entity set of ArchiveContext. The write methods only
 * stage changes in the context and no method here saves. GenericAuditRepository builds on this
 * class by overriding Edit.
 */
using DAL.Archive.ApplicationContext;
using DAL.Archive.IRepositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DAL.Archive.Repositories
{
    public class GenericRepository<T> : IGenericRepository<T> where T : class
    {
        protected readonly ArchiveContext context;
        public GenericRepository(ArchiveContext context)
        {
            this.context = context;
        }

        public void Add(T entity)
        {
            context.Set<T>().Add(entity);
        }

        /// <summary>
        /// Loads the row by key and copies the incoming scalar values onto it, so only changed
        /// columns are marked modified; navigations are not copied.
        /// </summary>
        public virtual void Edit(int id, T entity)
        {
            T dbEntity = GetById(id);
            context.Entry(dbEntity).CurrentValues.SetValues(entity);

        }

        public void AddRange(IEnumerable<T> entities)
        {
            context.Set<T>().AddRange(entities);
        }

        /// <summary>
        /// Deferred: the query runs when the result is enumerated.
        /// </summary>
        public IEnumerable<T> Find(Expression<Func<T, bool>> expression)
        {
            return context.Set<T>().Where(expression);
        }

        public IEnumerable<T> GetAll()
        {
            return context.Set<T>().ToList();
        }

        /// <summary>
        /// Lets callers add further filters that still run in the database.
        /// </summary>
        public IQueryable<T> GetAllQueryable()
        {
            return context.Set<T>().AsQueryable();
        }

        public T GetById(int id)
        {
            return context.Set<T>().Find(id);
        }


        public void Remove(T entity)
        {
            context.Set<T>().Remove(entity);
        }

        public void RemoveRange(IEnumerable<T> entities)
        {
            context.Set<T>().RemoveRange(entities);
        }
    }
}
