/*
 * Gives any IList an AddRange that appends several items given inline or as an array.
 */
using System.Collections.Generic;

namespace UsersSettingsTool.Models.Classes
{
    public static class Extensions
    {
        public static void AddRange<T>(this IList<T> list, params T[] objects)
        {
            foreach (var o in objects)
            {
                // Items go in argument order through the list's own Add; duplicates are kept.
                list.Add(o);
            }
        }
    }
}
