// Stand-in for Syncfusion's Syncfusion.Data.Extensions extension methods (ToList<T> on a non-generic IEnumerable, ForEach).
using System;
using System.Collections;
using System.Collections.Generic;

namespace Syncfusion.Data.Extensions
{
    public static class EnumerableExtensions
    {
        // Copies the items of a non-generic collection (e.g. DataGridViewRowCollection) into a typed list.
        // Generic on T with a non-generic receiver, so on an IEnumerable<T> System.Linq's ToList is the better match.
        public static List<T> ToList<T>(this IEnumerable source)
        {
            if (source == null) throw new ArgumentNullException(nameof(source));
            var list = new List<T>();
            foreach (object item in source)
                list.Add((T)item);
            return list;
        }
    }

    public static class FunctionalExtensions
    {
        // Runs the action on every item, in order.
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            if (source == null) throw new ArgumentNullException(nameof(source));
            if (action == null) throw new ArgumentNullException(nameof(action));
            foreach (T item in source)
                action(item);
        }
    }
}
