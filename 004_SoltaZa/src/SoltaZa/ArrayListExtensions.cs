/*
 * Copies an ArrayList into a List<T> of the same capacity, casting each element to T, so a
 * mismatched element throws InvalidCastException.
 */
using System.Collections;
using System.Collections.Generic;

namespace SoltaZa
{
    public static class ArrayListExtensions
    {

        public static List<T> ToList<T>(this ArrayList arrayList)
        {
            List<T> list = new List<T>(arrayList.Count);

            foreach (T r in arrayList)
            {
                list.Add(r);
            }

            return list;

        }


    }
}
