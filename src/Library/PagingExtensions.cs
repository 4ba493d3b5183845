using System.Collections.Generic;
using System.Linq;

namespace PaginationDemo.Library
{
    /// <summary>
    /// Splits a sequence into pages of Paging.PageSize items, counted from page 1.
    /// </summary>
    public static class PagingExtensions
    {
        public static IEnumerable<T> Paginate<T>(this IEnumerable<T> source, Paging paging)
        {
            var items = source.ToList();
            paging.PageCount = (items.Count + paging.PageSize - 1) / paging.PageSize;
            return items.Skip((paging.PageNumber - 1) * paging.PageSize).Take(paging.PageSize);
        }
    }
}
