/*
 * Supplies a list with one host suffix that starts with a dot. Each read of ServiceHosts builds a
 * new list, so a caller that changes the list does not affect later reads.
 */
using System.Collections.Generic;

namespace RegelneefShared
{
    public static class SharedTools
    {
        public static List<string> ServiceHosts
        {
            get
            {
                return new List<string>()
                {
                     ".sysalin.nl",
                };
           }
        }
    }
}
