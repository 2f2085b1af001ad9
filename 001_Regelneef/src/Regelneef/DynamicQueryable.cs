using System.Linq.Dynamic.Core;

namespace System.Linq.Dynamic
{
    /// <summary>
    /// The one call the code makes on System.Linq.Dynamic, OrderBy with an ordering string such as
    /// "kl_naam, kl_plaats desc", handed on to System.Linq.Dynamic.Core.
    /// </summary>
    public static class DynamicQueryable
    {
        public static IQueryable<T> OrderBy<T>(this IQueryable<T> source, string ordering)
        {
            return DynamicQueryableExtensions.OrderBy(source, ordering);
        }
    }
}
