using System;
using System.Collections.Generic;

namespace AbCommons.Utils
{
    /// <summary>
    /// Helpers for lists.
    /// </summary>
    public static class ListUtils
    {
        /// <summary>
        /// A new list of the items that match, in their order.
        /// </summary>
        public static IList<T> Filter<T>(IEnumerable<T> items, Predicate<T> match)
        {
            var result = new List<T>();
            foreach (var item in items)
                if (match(item))
                    result.Add(item);
            return result;
        }
    }
}
