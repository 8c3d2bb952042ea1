// Stand-in for the maker's framework (DALTATO.ExtensionMethods), written from its callers in this repository.
using System.Linq.Expressions;
using System.Reflection;

namespace DALTATO.ExtensionMethods.Paging
{
    public enum SortDirection
    {
        Ascending = 0,
        Descending = 1
    }

    public class SortObject
    {
        public string? ColumnName { get; set; }
        public SortDirection SortDirection { get; set; }
    }

    public class PagingRequest
    {
        /// <summary>1-based page number.</summary>
        public int PageNumber { get; set; } = 1;
        /// <summary>0 = all rows.</summary>
        public int PageSize { get; set; }
        public SortObject[]? Sort { get; set; }
    }

    public class PagingResult<T>
    {
        public List<T> Items { get; set; } = new List<T>();
        public int TotalCount { get; set; }
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
    }

    public static class PagingExtensions
    {
        public static IQueryable<T> WhereIf<T>(this IQueryable<T> query, bool condition, Expression<Func<T, bool>> predicate)
        {
            return condition ? query.Where(predicate) : query;
        }

        public static PagingResult<T> ToPagingResult<T>(this IQueryable<T> query, PagingRequest? request)
        {
            var sorted = ApplySort(query, request?.Sort);
            int totalCount = query.Count();
            int pageSize = request?.PageSize ?? 0;
            int pageNumber = request == null || request.PageNumber < 1 ? 1 : request.PageNumber;
            if (pageSize > 0)
                sorted = sorted.Skip((pageNumber - 1) * pageSize).Take(pageSize);
            return new PagingResult<T>
            {
                Items = sorted.ToList(),
                TotalCount = totalCount,
                PageNumber = pageSize > 0 ? pageNumber : 1,
                PageSize = pageSize
            };
        }

        private static IQueryable<T> ApplySort<T>(IQueryable<T> query, SortObject[]? sort)
        {
            if (sort == null)
                return query;
            bool first = true;
            foreach (var item in sort)
            {
                if (item == null || string.IsNullOrWhiteSpace(item.ColumnName))
                    continue;
                var property = typeof(T).GetProperty(item.ColumnName.Trim(),
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property == null || !property.CanRead)
                    continue;
                var parameter = Expression.Parameter(typeof(T), "x");
                var keySelector = Expression.Lambda(Expression.Property(parameter, property), parameter);
                bool descending = item.SortDirection == SortDirection.Descending;
                string method = first
                    ? (descending ? nameof(Queryable.OrderByDescending) : nameof(Queryable.OrderBy))
                    : (descending ? nameof(Queryable.ThenByDescending) : nameof(Queryable.ThenBy));
                query = query.Provider.CreateQuery<T>(Expression.Call(typeof(Queryable), method,
                    new[] { typeof(T), property.PropertyType }, query.Expression, Expression.Quote(keySelector)));
                first = false;
            }
            return query;
        }
    }
}

namespace DALTATO.ExtensionMethods
{
    public static class CollectionExtensions
    {
        public static double GetMaxOfCollection(this ICollection<double> collection)
        {
            return collection == null || collection.Count == 0 ? 0 : collection.Max();
        }
    }
}
