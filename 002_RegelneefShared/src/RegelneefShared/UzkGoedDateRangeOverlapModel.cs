/*
 * Holds a start date, an optional end date and a uzknaam string.
 */
using System;

namespace RegelneefShared
{
    public class UzkGoedDateRangeOverlapModel
    {
        public DateTime ug_start { get; set; }
        
        public DateTime? ug_eind { get; set; }

        public string uzknaam { get; set; }

    }
}
