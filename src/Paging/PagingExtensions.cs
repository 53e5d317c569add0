/*
 * Selects one page of a sequence by skipping the earlier pages, with pages numbered from 1.
 */
namespace Paging {
    using System.Collections.Generic;
    using System.Linq;

    internal static class PagingExtensions {
        public static IEnumerable<T> TakePage<T>(this IEnumerable<T> source, int pageSize, int pageNumber) {
            return source.Skip((pageNumber - 1) * pageSize).Take(pageSize);
        }

        public static IQueryable<T> TakePage<T>(this IQueryable<T> source, int pageSize, int pageNumber) {
            // Page 3 with size 10 skips 20 items and takes up to 10; this overload keeps the query
            // composable for its provider.
            return source.Skip((pageNumber - 1) * pageSize).Take(pageSize);
        }
    }
}
