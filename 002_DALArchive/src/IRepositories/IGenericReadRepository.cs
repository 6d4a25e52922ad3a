/*
 * Read-only contract for any class entity: lookup by int or string id, full or filtered lists, and
 * an IQueryable for deferred queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DAL.Archive.IRepositories
{
    public interface IGenericReadRepository<T> where T : class
    {
        T GetById(int id);
        T GetById(string id);
        IEnumerable<T> GetAll();
        IEnumerable<T> Find(Expression<Func<T, bool>> expression);
        IQueryable<T> GetAllQueryable();
    }
}
