/*
 * Holds one header record as plain properties; System is imported for startdatum and einddatum,
 * which are DateTime.MinValue until set.
 */
using System;

namespace RegelneefShared
{
    public class MandagenBemiddelHeaderModel
    {
        public int id { get; set; }
        public DateTime startdatum { get; set; }
        public DateTime einddatum { get; set; }
        public int weeknummer { get; set; }
        public decimal uren { get; set; }
        public decimal fee { get; set; }
        public string filiaalnaam { get; set; }
    }
}
