/*
 * Flat twelve-property record mixing au_, as_ and av_ fields plus bestuurders. Unlike the
 * notifying models beside it, it has no change notification, validation attributes or constructor,
 * so its strings start null.
 */
using System;

namespace RegelneefShared
{
    public class AutoStandReportModel
    {
        public int au_id { get; set; }
        public string au_kenteken { get; set; }
        public string au_autonr { get; set; }
        public string au_type { get; set; }
        public int au_capaciteit { get; set; }
        public string au_tankpas { get; set; }
        public DateTime as_datum { get; set; }
        public int as_stand { get; set; }
        public decimal as_liters { get; set; }
        public decimal as_bedrag { get; set; }
        public string av_naam { get; set; }
        public string bestuurders { get; set; }
    }
}
