// Stand-in for the maker's DALTATO.ExtensionMethods.Paging.
using System.Collections.Generic;
using System.Linq;

namespace DALTATO.ExtensionMethods.Paging
{
    /// <summary>Page numbers start at 1.</summary>
    public class PagingRequest
    {
        public int Page { get; set; } = 1;
        public int PageSize { get; set; } = 10;
    }

    public class PagingResult<T>
    {
        public List<T> Items { get; set; } = new List<T>();
        /// <summary>The number of items on all pages.</summary>
        public int Count { get; set; }
    }

    public static class PagingExtensions
    {
        /// <summary>Without a paging request every item comes back.</summary>
        public static PagingResult<T> ToPagingResult<T>(this IQueryable<T> query, PagingRequest request)
        {
            var result = new PagingResult<T> { Count = query.Count() };
            if (request == null)
            {
                result.Items = query.ToList();
                return result;
            }
            var page = request.Page < 1 ? 1 : request.Page;
            result.Items = query.Skip((page - 1) * request.PageSize).Take(request.PageSize).ToList();
            return result;
        }
    }
}
