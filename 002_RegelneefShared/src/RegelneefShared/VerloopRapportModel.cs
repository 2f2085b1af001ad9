/*
 * A flat report row with no constructor, so its strings and nullable ids start as null. The Is*
 * properties are computed on every read from whether their id is non-null, not from the id's
 * value.
 */
using System;


namespace RegelneefShared
{
    public class VerloopRapportModel
    {
        public string onderdeel { get; set; }
        public string item_oms { get; set; }
        public string item_kenmerk { get; set; }

        public int? uk_id { get; set; }
        public int? au_id { get; set; }
        public int? ac_id { get; set; }
        public int? ui_id { get; set; }
        public int? bm_id { get; set; }
        public int? kl_id { get; set; }
        public int? ca_id { get; set; }
        public int? gd_id { get; set; }

        public DateTime? datum { get; set; }
        public int? integer { get; set; }
        public int vp_id { get; set; }
        public int? vs_id { get; set; }
        public string vs_oms { get; set; }
        public int vt_id { get; set; }

        public string signalering { get; set; }
        public string fi_naam { get; set; }
        public int? ve_id { get; set; }
        public string us_naam { get; set; }
        public int dagen { get; set; } 

        /// <summary>
        /// An id of 0 still counts as present; only null makes these false. Each test is
        /// independent, so several can be true for one row, and ui_id, bm_id and ca_id have no such
        /// property.
        /// </summary>
        public bool IsUzk => uk_id != null;
        public bool IsKlant => kl_id != null;
        public bool IsAccom => ac_id != null;
        public bool IsAuto => au_id != null;
        public bool IsGoed => gd_id != null;

        public string ui_naam { get; set; }
        public string bm_naam { get; set; }
        public string kl_naam { get; set; }

        public string pl_locatie { get; set; }

        public string av_oms { get; set; }
    }
}
