/*
 * Search criteria passed as one object: licence and registration number strings, an optional All
 * flag, an optional changed-since date and three separate status switches.
 */
using System;

namespace RegelneefShared
{
    public class EasyGetUzkCriteria
    {
        public string Licence { get; set; }
        public string Registratienummer { get; set; }
        public bool? All { get; set; }
        public DateTime? ChangedSince { get; set; }
        public bool StatusActief { get; set; }
        public bool StatusIngeschreven { get; set; }
        public bool StatusPassief { get; set; }
    }
}
