/*
 * List helpers for building comma-separated value lists, padding empty int lists with a default,
 * testing for null-or-empty sequences and unboxing an ArrayList to ints.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SoltaZa
{
    public static class ListExtensions
    {
        public static string ToInList<T>(this IEnumerable<T> list, string defaultValue)
        {
            if (list == null)
            {
                list = new List<T>();
            }
            
            // Null items are dropped before joining, so {1, 2, 3} gives "1, 2, 3"; an empty list
            // gives "" unless a non-blank defaultValue such as "0" is supplied.
            var retVal = String.Join(", ", list.Where(item => item != null));

            if (retVal.IsNullOrWhiteSpace() && !defaultValue.IsNullOrWhiteSpace())
            {
                retVal = defaultValue;
            }

            return retVal;
        }
        public static string ToInList<T>(this IEnumerable<T> list)
        {
            return list.ToInList(null);
        }

        public static List<int> AddIfEmpty(this List<int> list, int defaultValue)
        {
            // Mutates and returns the same list so calls can chain; a null list passes through
            // unchanged, and a list that already has items is left as is.
            if (list != null && list.Count == 0)
            { 
                list.Add(defaultValue);
            }

            return list;
        }

        public static IList<int> AddIfEmpty(this IList<int> list, int defaultValue)
        {
            if (list != null && list.Count == 0)
            {
                list.Add(defaultValue);
            }

            return list;
        }

        // see:
        // http://stackoverflow.com/questions/1622301/why-doesnt-c-sharp-3-0-have-a-isnullorempty-for-ienumerablet
        // how to implement IsNullIfEmpty: https://geeklearning.io/how-to-implement-empty-collection-linq-extensions/
        // https://stackoverflow.com/questions/1578742/what-is-a-good-way-to-tell-if-ienumerable-is-empty
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> enumerable)
        {
            if (enumerable == null) return true;

            // Collections answer from Count without enumerating; other sequences are probed by
            // Any, which pulls at most one element.
            if (enumerable is System.Collections.Generic.ICollection<T> col)
                return col.Count < 1;

            return !enumerable.Any();
        }

        public static bool IsNotNullOrEmpty<T>(this IEnumerable<T> enumerable)
        {
            return !enumerable.IsNullOrEmpty();
        }

        public static List<int> ToIntList(this ArrayList arrayList)
        {
            List<int> list = new List<int>();

            // Each element is unboxed to int, so an element that is not an int throws
            // InvalidCastException.
            foreach (int value in arrayList)
            {
                list.Add(value);
            }

            return list;
        }
    }
}
