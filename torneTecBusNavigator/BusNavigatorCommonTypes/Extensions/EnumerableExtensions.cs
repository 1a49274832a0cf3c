using System;
using System.Collections.Generic;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Extensions
{
    /// <summary>
    /// Helpers for sequences.
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Runs the action on each item, in order.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (T item in items)
            {
                action(item);
            }
        }
    }
}
