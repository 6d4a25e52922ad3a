/*
 * Read-only generic access to any entity set of ArchiveContext.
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
    public class GenericReadRepository<T> : IGenericReadRepository<T> where T : class
    {
        protected readonly ArchiveContext context;
        public GenericReadRepository(ArchiveContext context)
        {
            this.context = context;
        }

        /// <summary>
        /// The deferred query is returned typed as IEnumerable. The filter runs in the database,
        /// but later LINQ calls on the result run in memory.
        /// </summary>
        public IEnumerable<T> Find(Expression<Func<T, bool>> expression)
        {
            return context.Set<T>().Where(expression);
        }

        public IEnumerable<T> GetAll()
        {
            // Loads the whole table at once.
            return context.Set<T>().ToList();
        }

        public T GetById(int id)
        {
            return context.Set<T>().Find(id);
        }

        /// <summary>
        /// For entities whose key is a string. Find returns an already tracked instance without
        /// querying, or null if none exists.
        /// </summary>
        public  T GetById(string id)
        {
            return context.Set<T>().Find(id);
        }

        public  IQueryable<T> GetAllQueryable()
        {
            return context.Set<T>().AsQueryable();
        }
    }
}
