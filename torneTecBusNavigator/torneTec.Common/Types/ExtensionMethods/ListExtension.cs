using System;
using System.Collections.Generic;

namespace torneTec.Common.Types.ExtensionMethods.ListExtension
{
    /// <summary>
    /// Helpers for lists.
    /// </summary>
    public static class ListExtension
    {
        /// <summary>
        /// Removes every item that matches the condition.
        /// </summary>
        /// <returns>The number of removed items.</returns>
        public static int RemoveItems<T>(this IList<T> list, Func<T, bool> condition)
        {
            int removed = 0;
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (condition(list[i]))
                {
                    list.RemoveAt(i);
                    removed++;
                }
            }
            return removed;
        }
    }
}
