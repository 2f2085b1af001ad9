/*
 * Holds one line of hours per weekday for a WerkBriefModel, together with wage and tariff rates.
 * Each weekday, wu_urenfact and wu_omzetfact setter stores its value and then asks the attached
 * parent to recompute its totals. RecalcUrenRegel derives this line's totals and differences from
 * those inputs. The derived fields have plain setters and trigger nothing.
 */
using Newtonsoft.Json;
using SoltaZa;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace RegelneefShared
{
    public class WerkBriefUrenPerDagModel
    {
        private WerkBriefModel _werkbrief;
        private decimal _wu_ma;
        private decimal _wu_di;
        private decimal _wu_wo;
        private decimal _wu_do;
        private decimal _wu_vr;
        private decimal _wu_za;
        private decimal _wu_zo;
        private decimal _wu_urenfact;
        private decimal _wu_omzetfact;

        [IgnoreDataMember]
        public WerkBriefModel werkbrief { get { return _werkbrief; } set { _werkbrief = value; } }
        public int wu_id { get; set; }
        public int wu_pp_id { get; set; }
        public int ut_id { get; set; }
        public int ut_ug_id { get; set; }
        public string ut_oms { get; set; }
        public decimal pp_uurloonperc { get; set; }
        public decimal pp_uurloon { get; set; }
        public decimal pp_tariefperc { get; set; }
        public decimal pp_tarief { get; set; }
        public string pp_oms { get;set; }
        public string percentage { get; set; }
        public int? pp_plaatsingpercbron { get; set; }
         
        /// <summary>
        /// Setting an unchanged value still calls the parent's RecalcTotals; nothing happens when
        /// no parent is attached.
        /// </summary>
        public decimal wu_ma { get { return _wu_ma; } set { _wu_ma = value; RecalcWerkbrief(); } }
        public decimal wu_di { get { return _wu_di; } set { _wu_di = value; RecalcWerkbrief(); } }
        public decimal wu_wo { get { return _wu_wo; } set { _wu_wo = value; RecalcWerkbrief(); } }
        public decimal wu_do { get { return _wu_do; } set { _wu_do = value; RecalcWerkbrief(); } }
        public decimal wu_vr { get { return _wu_vr; } set { _wu_vr = value; RecalcWerkbrief(); } }
        public decimal wu_za { get { return _wu_za; } set { _wu_za = value; RecalcWerkbrief(); } }
        public decimal wu_zo { get { return _wu_zo; } set { _wu_zo = value; RecalcWerkbrief(); } }
        public decimal wu_urenfact { get { return _wu_urenfact; } set { _wu_urenfact =value; RecalcWerkbrief(); } }
        public decimal wu_omzetfact { get { return _wu_omzetfact; } set { _wu_omzetfact = value; RecalcWerkbrief(); } }
        public decimal wu_totaal { get; set; }
        public decimal wu_urenverschil { get; set; }
        public decimal wu_omzetcalc { get; set; }
        public decimal wu_omzetverschil { get; set; }
        public decimal wu_loontotaal { get; set; }

        /// <summary>
        /// Sums the seven days into wu_totaal, e.g. 8+8+8+8+8+0+0 = 40, and from that derives
        /// revenue, wage and the differences against the wu_urenfact and wu_omzetfact figures.
        /// </summary>
        public void RecalcUrenRegel()
        {
            // calcs
            wu_totaal = wu_ma + wu_di + wu_wo + wu_do + wu_vr + wu_za + wu_zo;
            // When ut_id is 4 or higher only wu_totaal is refreshed; the other four derived fields
            // keep their previous values.
            if (ut_id<4)
            {
                // Rounds to 2 decimals away from zero at the midpoint, e.g. 3 × 0.835 = 2.505
                // becomes 2.51, not the banker's 2.50.
                wu_omzetcalc = Decimal.Round(wu_totaal * pp_tarief, 2, MidpointRounding.AwayFromZero);
                // Positive when wu_urenfact exceeds the summed days, e.g. 42 − 40 = 2.
                wu_urenverschil = wu_urenfact - wu_totaal;
                wu_omzetverschil = wu_omzetfact - wu_omzetcalc;
                wu_loontotaal = Decimal.Round(wu_totaal * pp_uurloon, 2, MidpointRounding.AwayFromZero);
            }
        }

        private void RecalcWerkbrief()
        {
            // doorgeven wijziging
            if (_werkbrief != null)
                _werkbrief.RecalcTotals();
        }
    }

}
