/*
 * Flat read row for a goed with its soort and loc descriptions. slapend and kostenuzk are strings
 * alongside the bool gd_kostenuzk, and the nullable gs_id and bezetting may be absent.
 */
using System;

namespace RegelneefShared
{
    public class GoedMetGebruikModel
    {
        public int gd_id { get; set; }
        public string gd_oms { get; set; }
        public string gd_code { get; set; }
        public bool gd_multiuse { get; set; }
        public string gd_certnr { get; set; }
        public DateTime? gd_geldigtot { get; set; }        
        public string gs_oms { get; set; }
        public string gl_oms { get; set; }       
        public int? gs_id { get; set; }
        public int? bezetting { get; set; }
        public decimal gd_kosten { get; set; }
        public bool gd_kostenuzk { get; set; }
        public string slapend { get; set; }
        public string kostenuzk { get; set; }
    }
}
