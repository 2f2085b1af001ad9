/*
 * Reports whether any string in a set begins with the given prefix, ignoring case unless another
 * comparison is passed.
 */
using System;
using System.Collections.Generic;

namespace SoltaZa
{
    public static class HashSetExtensions
    {
        public static bool StartsWithAny(this HashSet<string> set, string prefix, StringComparison comparison = StringComparison.OrdinalIgnoreCase)
        {
            // A null set or a null prefix answers false, and null items in the set are skipped.
            if (set == null || prefix == null) { return false; }

            foreach (var item in set)
            {
                if (item != null && item.StartsWith(prefix, comparison))
                    return true;
            }
            return false;
        }
    }
}
