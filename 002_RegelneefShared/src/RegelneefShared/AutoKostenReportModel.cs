/*
 * Flat record of au_, ak_ and ks_ fields as plain auto-properties, without AutoKostenModel's
 * change notification or attributes.
 */
using System;

namespace RegelneefShared
{
    public class AutoKostenReportModel
    {
        public Int32 au_id { get; set; }
        public String au_kenteken { get; set; }
        public String au_autonr { get; set; }
        public DateTime ak_datum { get; set; }
        public String ks_oms { get; set; }
        public decimal ak_bedrag { get; set; }
        public String ak_opmerk { get; set; }
    }
}
