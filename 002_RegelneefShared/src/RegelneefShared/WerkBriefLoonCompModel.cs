/*
 * Represents one wage-component line of a WerkBriefModel: a quantity with per-unit wage and
 * invoice amounts. Changing wc_aantal through its property tells the parent to recompute its
 * totals. The line's own amounts are derived only when RecalcLoonCompRegel is called.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace RegelneefShared
{
    public class WerkBriefLoonCompModel
    {
        private WerkBriefModel _werkbrief;
        private decimal _wc_aantal;

        [IgnoreDataMember]
        public WerkBriefModel werkbrief { get { return _werkbrief; } set { _werkbrief = value; } }
        public int wc_id { get; set; }
        public decimal wc_loonbedrag { get; set; }
        public decimal wc_factbedrag { get; set; }
        public decimal wc_bedrag { get; set; }
        public decimal wc_facttotaal { get; set; }

        public string lc_code { get; set; }
        public string lc_oms { get; set; }
        public string lc_eenheidoms { get; set; }
        public int lp_id { get; set; }
        public string lp_oms { get; set; }

        public decimal wc_aantal { get { return _wc_aantal; } set { _wc_aantal = value; RecalcWerkbrief(); } }

        /// <summary>
        /// Writes the backing field directly, so unlike the wc_aantal setter it skips the parent's
        /// RecalcTotals.
        /// </summary>
        public void SetAantal(decimal aantal)
        {
            _wc_aantal = aantal;
        }

        /// <summary>
        /// For example, 3 × 12.50 gives wc_bedrag 37.50; results are not rounded.
        /// </summary>
        public void RecalcLoonCompRegel()
        {
            wc_bedrag = wc_aantal * wc_loonbedrag;
            wc_facttotaal = wc_aantal * wc_factbedrag;
        }

        // doorgeven wijziging
        private void RecalcWerkbrief()
        {
            if (_werkbrief != null)
                _werkbrief.RecalcTotals();
        }


    }

}
