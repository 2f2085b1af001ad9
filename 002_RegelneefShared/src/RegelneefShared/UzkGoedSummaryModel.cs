/*
 * Holds a flat copy of several UzkGoedModel fields plus isactueel, dagen and a text kostenuzk, as
 * plain auto-properties that raise no change notification.
 */
using System;

namespace RegelneefShared
{
    public class UzkGoedSummaryModel
    {
        public int ug_id { get; set; }
        public DateTime ug_start { get; set; }
        public DateTime? ug_eind { get; set; }
        public string ug_info { get; set; }

        public string gd_oms { get; set; }
        public string gd_code { get; set; }
        public string gs_oms { get; set; }

        public bool isactueel { get; set; }
        public int dagen { get; set; }
        public decimal ug_kosten { get; set; }
        public string ug_afmeting { get; set; }
        public string kostenuzk { get; set; }
    }
}
