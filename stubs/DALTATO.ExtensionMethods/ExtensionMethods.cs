// Stand-in for the maker's DALTATO.ExtensionMethods.
using System;
using System.Linq;
using System.Linq.Expressions;

namespace DALTATO.ExtensionMethods
{
    public static class ExtensionMethods
    {
        public static IQueryable<T> WhereIf<T>(this IQueryable<T> query, bool condition, Expression<Func<T, bool>> predicate)
            => condition ? query.Where(predicate) : query;

        /// <summary>The exception's messages, inner ones included, prefixed with where it was caught.</summary>
        public static string CastMessage(this Exception ex, string source)
        {
            var message = source;
            for (var e = ex; e != null; e = e.InnerException)
                message += ": " + e.Message;
            return message;
        }
    }
}
