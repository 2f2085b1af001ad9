/*
 * Holds one week's record as a change-notifying model: ids, start and end dates, rates, per-day
 * hour totals, hours split by category, revenue and wage totals, per-day planned flags, invoice
 * numbers and read-only joined display fields. Every setter stores a new value and calls
 * OnPropertyChanged with the property's name, so bound views refresh only on a real change.
 * RecalcTotals computes the totals. It has each hour row in Uren recompute itself and sums those
 * rows into the week fields. It then sets quantities on the LoonComp rows by lp_id, has each of
 * them recompute, and sums their amounts. Uren and LoonComp must both be assigned before
 * RecalcTotals runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using SoltaZa;

namespace RegelneefShared
{
    /// <summary>
    /// WerkBriefModel is weekdata van WerkBrief
    /// </summary>
    public class WerkBriefModel : ObservableObject
    {
        #region Properties

        private int pw_id_;
        /// <summary>
        /// Key marks pw_id as the record's key for consumers that read DataAnnotations attributes;
        /// the class itself does not enforce uniqueness.
        /// </summary>
        [Key]
        public int pw_id
        {        // pw_id
            get { return pw_id_; }
            // The early return means that assigning the current value raises no notification;
            // every property below follows this same guard-store-notify pattern.
            set { if (pw_id_ == value) return; pw_id_ = value; OnPropertyChanged("pw_id"); }
        }
        private int pl_id_;
        public int pl_id
        {        // pl_id
            get { return pl_id_; }
            set { if (pl_id_ == value) return; pl_id_ = value; OnPropertyChanged("pl_id"); }
        }
        private int uk_id_;
        public int uk_id
        {        // uk_id
            get { return uk_id_; }
            set { if (uk_id_ == value) return; uk_id_ = value; OnPropertyChanged("uk_id"); }
        }
        private int kl_id_;
        public int kl_id
        {        // kl_id
            get { return kl_id_; }
            set { if (kl_id_ == value) return; kl_id_ = value; OnPropertyChanged("kl_id"); }
        }
        private int pw_week_;
        public int pw_week
        {       // pw_week
            get { return pw_week_; }
            set { if (pw_week_ == value) return; pw_week_ = value; OnPropertyChanged("pw_week"); }
        }
        private DateTime pw_start_;
        public DateTime pw_start
        {     // pw_start
            get { return pw_start_; }
            // DateTime.Equals compares only ticks and ignores Kind, so a value with the same ticks
            // but a different Kind counts as unchanged and is not stored.
            set { if (DateTime.Equals(pw_start_, value)) return; pw_start_ = value; OnPropertyChanged("pw_start"); }
        }
        private DateTime pw_eind_;
        public DateTime pw_eind
        {      // pw_eind
            get { return pw_eind_; }
            set { if (DateTime.Equals(pw_eind_, value)) return; pw_eind_ = value; OnPropertyChanged("pw_eind"); }
        }
        private decimal pw_tarief_;
        public decimal pw_tarief
        {    // pw_tarief
            get { return pw_tarief_; }
            // decimal.Equals compares numeric value and not scale, so replacing 12.5m with 12.50m
            // is treated as no change: the old scale is kept and nothing is raised.
            set { if (decimal.Equals(pw_tarief_, value)) return; pw_tarief_ = value; OnPropertyChanged("pw_tarief"); }
        }
        private decimal pw_uurloon_;
        public decimal pw_uurloon
        {    // pw_uurloon
            get { return pw_uurloon_; }
            set { if (decimal.Equals(pw_uurloon_, value)) return; pw_uurloon_ = value; OnPropertyChanged("pw_uurloon"); }
        }
        private decimal pw_totaaluren_;
        /// <summary>
        /// RecalcTotals overwrites this with the sum of wu_totaal over every row in Uren, whatever
        /// the row's ut_id.
        /// </summary>
        public decimal pw_totaaluren
        {   // pw_totaaluren
            get { return pw_totaaluren_; }
            set { if (decimal.Equals(pw_totaaluren_, value)) return; pw_totaaluren_ = value; OnPropertyChanged("pw_totaaluren"); }
        }
        private decimal pw_tijdvoortijdres_;
        /// <summary>
        /// RecalcTotals never writes this field, so it keeps whatever value was last assigned from
        /// outside.
        /// </summary>
        public decimal pw_tijdvoortijdres
        { // pw_tijdvoortijdres
            get { return pw_tijdvoortijdres_; }
            set { if (decimal.Equals(pw_tijdvoortijdres_, value)) return; pw_tijdvoortijdres_ = value; OnPropertyChanged("pw_tijdvoortijdres"); }
        }
        private decimal pw_ma_;
        /// <summary>
        /// pw_ma through pw_zo are overwritten by RecalcTotals, each with the sum of the matching
        /// wu_ day column across all Uren rows.
        /// </summary>
        public decimal pw_ma
        {           // pw_ma
            get { return pw_ma_; }
            set { if (decimal.Equals(pw_ma_, value)) return; pw_ma_ = value; OnPropertyChanged("pw_ma"); }
        }
        private decimal pw_di_;
        public decimal pw_di
        {           // pw_di
            get { return pw_di_; }
            set { if (decimal.Equals(pw_di_, value)) return; pw_di_ = value; OnPropertyChanged("pw_di"); }
        }
        private decimal pw_wo_;
        public decimal pw_wo
        {           // pw_wo
            get { return pw_wo_; }
            set { if (decimal.Equals(pw_wo_, value)) return; pw_wo_ = value; OnPropertyChanged("pw_wo"); }
        }
        private decimal pw_do_;
        public decimal pw_do
        {           // pw_do
            get { return pw_do_; }
            set { if (decimal.Equals(pw_do_, value)) return; pw_do_ = value; OnPropertyChanged("pw_do"); }
        }
        private decimal pw_vr_;
        public decimal pw_vr
        {           // pw_vr
            get { return pw_vr_; }
            set { if (decimal.Equals(pw_vr_, value)) return; pw_vr_ = value; OnPropertyChanged("pw_vr"); }
        }
        private decimal pw_za_;
        public decimal pw_za
        {           // pw_za
            get { return pw_za_; }
            set { if (decimal.Equals(pw_za_, value)) return; pw_za_ = value; OnPropertyChanged("pw_za"); }
        }
        private decimal pw_zo_;
        public decimal pw_zo
        {           // pw_zo
            get { return pw_zo_; }
            set { if (decimal.Equals(pw_zo_, value)) return; pw_zo_ = value; OnPropertyChanged("pw_zo"); }
        }
        private decimal pw_totaalurendec_;
        /// <summary>
        /// RecalcTotals sets this to the wu_totaal summed over rows with ut_id below 4, and then
        /// uses it as the quantity for every LoonComp row with lp_id 1.
        /// </summary>
        public decimal pw_totaalurendec
        {  // pw_totaalurendec
            get { return pw_totaalurendec_; }
            set { if (decimal.Equals(pw_totaalurendec_, value)) return; pw_totaalurendec_ = value; OnPropertyChanged("pw_totaalurendec"); }
        }
        private decimal pw_vakantie_;
        /// <summary>
        /// pw_vakantie, pw_feest, pw_kortverzuim, pw_tijdvoortijdopname, pw_doorbetaald and
        /// pw_ziekte each hold wu_totaal summed for one ut_id, 4 through 9 in that order. A row
        /// with ut_id above 9 therefore adds only to pw_totaaluren and to none of these.
        /// </summary>
        public decimal pw_vakantie
        {   // pw_vakantie
            get { return pw_vakantie_; }
            set { if (decimal.Equals(pw_vakantie_, value)) return; pw_vakantie_ = value; OnPropertyChanged("pw_vakantie"); }
        }
        private decimal pw_feest_;
        public decimal pw_feest
        {     // pw_feest
            get { return pw_feest_; }
            set { if (decimal.Equals(pw_feest_, value)) return; pw_feest_ = value; OnPropertyChanged("pw_feest"); }
        }
        private decimal pw_kortverzuim_;
        public decimal pw_kortverzuim
        {// pw_kortverzuim
            get { return pw_kortverzuim_; }
            set { if (decimal.Equals(pw_kortverzuim_, value)) return; pw_kortverzuim_ = value; OnPropertyChanged("pw_kortverzuim"); }
        }
        private decimal pw_tijdvoortijdopname_;
        public decimal pw_tijdvoortijdopname
        { // pw_tijdvoortijdopname
            get { return pw_tijdvoortijdopname_; }
            set { if (decimal.Equals(pw_tijdvoortijdopname_, value)) return; pw_tijdvoortijdopname_ = value; OnPropertyChanged("pw_tijdvoortijdopname"); }
        }
        private decimal pw_doorbetaald_;
        public decimal pw_doorbetaald
        {// pw_doorbetaald
            get { return pw_doorbetaald_; }
            set { if (decimal.Equals(pw_doorbetaald_, value)) return; pw_doorbetaald_ = value; OnPropertyChanged("pw_doorbetaald"); }
        }
        private decimal pw_ziekte_;
        public decimal pw_ziekte
        {  // pw_ziekte
            get { return pw_ziekte_; }
            set { if (decimal.Equals(pw_ziekte_, value)) return; pw_ziekte_ = value; OnPropertyChanged("pw_ziekte"); }
        }
        private string pw_opm_;
        /// <summary>
        /// StringLength only takes effect where a validator reads the attribute; the setter itself
        /// accepts longer strings.
        /// </summary>
        [StringLength(1000)]
        public string pw_opm
        {         // pw_opm
            get { return pw_opm_; }
            // The ordinal comparison is exact and case-sensitive, so changing "a" to "A" notifies.
            // null and "" count as different values, while two nulls count as equal.
            set { if (String.Equals(pw_opm_, value, StringComparison.Ordinal)) return; pw_opm_ = value; OnPropertyChanged("pw_opm"); }
        }
        private decimal pw_urenfact_;
        /// <summary>
        /// pw_urenfact through pw_loontotaal are plain sums of the like-named wu_ fields over all
        /// Uren rows, set in RecalcTotals.
        /// </summary>
        public decimal pw_urenfact
        { // pw_urenfact
            get { return pw_urenfact_; }
            set { if (decimal.Equals(pw_urenfact_, value)) return; pw_urenfact_ = value; OnPropertyChanged("pw_urenfact"); }
        }
        private decimal pw_urenverschil_;
        public decimal pw_urenverschil
        { // pw_urenverschil
            get { return pw_urenverschil_; }
            set { if (decimal.Equals(pw_urenverschil_, value)) return; pw_urenverschil_ = value; OnPropertyChanged("pw_urenverschil"); }
        }
        private decimal pw_omzetcalc_;
        public decimal pw_omzetcalc
        { // pw_omzetcalc
            get { return pw_omzetcalc_; }
            set { if (decimal.Equals(pw_omzetcalc_, value)) return; pw_omzetcalc_ = value; OnPropertyChanged("pw_omzetcalc"); }
        }
        private decimal pw_omzetfact_;
        public decimal pw_omzetfact
        { // pw_omzetfact
            get { return pw_omzetfact_; }
            set { if (decimal.Equals(pw_omzetfact_, value)) return; pw_omzetfact_ = value; OnPropertyChanged("pw_omzetfact"); }
        }
        private decimal pw_omzetverschil_;
        public decimal pw_omzetverschil
        { // pw_omzetverschil
            get { return pw_omzetverschil_; }
            set { if (decimal.Equals(pw_omzetverschil_, value)) return; pw_omzetverschil_ = value; OnPropertyChanged("pw_omzetverschil"); }
        }
        private decimal pw_loontotaal_;
        public decimal pw_loontotaal
        { // pw_loontotaal
            get { return pw_loontotaal_; }
            set { if (decimal.Equals(pw_loontotaal_, value)) return; pw_loontotaal_ = value; OnPropertyChanged("pw_loontotaal"); }
        }
        private decimal pw_comploon_;
        /// <summary>
        /// pw_comploon and pw_compfact are written at the very end of RecalcTotals, from the
        /// LoonComp rows after those rows have been recomputed.
        /// </summary>
        public decimal pw_comploon
        { // pw_comploon
            get { return pw_comploon_; }
            set { if (decimal.Equals(pw_comploon_, value)) return; pw_comploon_ = value; OnPropertyChanged("pw_comploon"); }
        }
        private decimal pw_compfact_;
        public decimal pw_compfact
        { // pw_compfact
            get { return pw_compfact_; }
            set { if (decimal.Equals(pw_compfact_, value)) return; pw_compfact_ = value; OnPropertyChanged("pw_compfact"); }
        }
        private bool pw_ma_gepland_;
        /// <summary>
        /// RecalcTotals and TelWerkdagen do not read the seven planned-day flags; working days are
        /// counted from hours only.
        /// </summary>
        public bool pw_ma_gepland
        { // pw_ma_gepland
            get { return pw_ma_gepland_; }
            set { if (pw_ma_gepland_ == value) return; pw_ma_gepland_ = value; OnPropertyChanged("pw_ma_gepland"); }
        }
        private bool pw_di_gepland_;
        public bool pw_di_gepland
        { // pw_di_gepland
            get { return pw_di_gepland_; }
            set { if (pw_di_gepland_ == value) return; pw_di_gepland_ = value; OnPropertyChanged("pw_di_gepland"); }
        }
        private bool pw_wo_gepland_;
        public bool pw_wo_gepland
        { // pw_wo_gepland
            get { return pw_wo_gepland_; }
            set { if (pw_wo_gepland_ == value) return; pw_wo_gepland_ = value; OnPropertyChanged("pw_wo_gepland"); }
        }
        private bool pw_do_gepland_;
        public bool pw_do_gepland
        { // pw_do_gepland
            get { return pw_do_gepland_; }
            set { if (pw_do_gepland_ == value) return; pw_do_gepland_ = value; OnPropertyChanged("pw_do_gepland"); }
        }
        private bool pw_vr_gepland_;
        public bool pw_vr_gepland
        { // pw_vr_gepland
            get { return pw_vr_gepland_; }
            set { if (pw_vr_gepland_ == value) return; pw_vr_gepland_ = value; OnPropertyChanged("pw_vr_gepland"); }
        }
        private bool pw_za_gepland_;
        public bool pw_za_gepland
        { // pw_za_gepland
            get { return pw_za_gepland_; }
            set { if (pw_za_gepland_ == value) return; pw_za_gepland_ = value; OnPropertyChanged("pw_za_gepland"); }
        }
        private bool pw_zo_gepland_;
        public bool pw_zo_gepland
        { // pw_zo_gepland
            get { return pw_zo_gepland_; }
            set { if (pw_zo_gepland_ == value) return; pw_zo_gepland_ = value; OnPropertyChanged("pw_zo_gepland"); }
        }
        private string pw_factnrinkoop_;
        /// <summary>
        /// Both invoice-number strings start as "" from the constructor rather than null, so the
        /// first assignment of "" raises no notification.
        /// </summary>
        [StringLength(30)]
        public string pw_factnrinkoop
        { // pw_factnrinkoop
            get { return pw_factnrinkoop_; }
            set { if (String.Equals(pw_factnrinkoop_, value, StringComparison.Ordinal)) return; pw_factnrinkoop_ = value; OnPropertyChanged("pw_factnrinkoop"); }
        }
        private string pw_factnrverkoop_;
        [StringLength(30)]
        public string pw_factnrverkoop
        { // pw_factnrverkoop
            get { return pw_factnrverkoop_; }
            set { if (String.Equals(pw_factnrverkoop_, value, StringComparison.Ordinal)) return; pw_factnrverkoop_ = value; OnPropertyChanged("pw_factnrverkoop"); }
        }

        #region Extended
        private string kl_naam_;
        /// <summary>
        /// Editable(false) only signals consumers that honour the attribute; these setters still
        /// store and notify like the others.
        /// </summary>
        [StringLength(50), Editable(false)]
        public string kl_naam
        { // kl_naam Extended
            get { return kl_naam_; }
            set { if (String.Equals(kl_naam_, value, StringComparison.Ordinal)) return; kl_naam_ = value; OnPropertyChanged("kl_naam"); }
        }
        private string kl_debnr_;
        [StringLength(50), Editable(false)]
        public string kl_debnr
        { // kl_debnr Extended
            get { return kl_debnr_; }
            set { if (String.Equals(kl_debnr_, value, StringComparison.Ordinal)) return; kl_debnr_ = value; OnPropertyChanged("kl_debnr"); }
        }
        private string pl_locatie_;
        [StringLength(100), Editable(false)]
        public string pl_locatie
        { // pl_locatie Extended
            get { return pl_locatie_; }
            set { if (String.Equals(pl_locatie_, value, StringComparison.Ordinal)) return; pl_locatie_ = value; OnPropertyChanged("pl_locatie"); }
        }
        private string naaminit_;
        [StringLength(50), Editable(false)]
        public string naaminit
        { // naaminit Extended
            get { return naaminit_; }
            set { if (String.Equals(naaminit_, value, StringComparison.Ordinal)) return; naaminit_ = value; OnPropertyChanged("naaminit"); }
        }
        private string uk_persnr_;
        [StringLength(50), Editable(false)]
        public string uk_persnr
        { // uk_persnr Extended
            get { return uk_persnr_; }
            set { if (String.Equals(uk_persnr_, value, StringComparison.Ordinal)) return; uk_persnr_ = value; OnPropertyChanged("uk_persnr"); }
        }
        private string fi_naam_;
        [StringLength(40), Editable(false)]
        public string fi_naam
        { // fi_naam Extended
            get { return fi_naam_; }
            set { if (String.Equals(fi_naam_, value, StringComparison.Ordinal)) return; fi_naam_ = value; OnPropertyChanged("fi_naam"); }
        }
        private string af_code_;
        [StringLength(50), Editable(false)]
        public string af_code
        { // af_code Extended
            get { return af_code_; }
            set { if (String.Equals(af_code_, value, StringComparison.Ordinal)) return; af_code_ = value; OnPropertyChanged("af_code"); }
        }
        private string pl_ordernr_;
        [StringLength(60), Editable(false)]
        public string pl_ordernr
        { // pl_ordernr Extended
            get { return pl_ordernr_; }
            set { if (String.Equals(pl_ordernr_, value, StringComparison.Ordinal)) return; pl_ordernr_ = value; OnPropertyChanged("pl_ordernr"); }
        }
        private bool pl_inleen_;
        /// <summary>
        /// This is the one non-string field in the display group; it is guarded with plain bool
        /// equality.
        /// </summary>
        [Editable(false)]
        public bool pl_inleen
        { // pl_inleen Extended
            get { return pl_inleen_; }
            set { if (pl_inleen_ == value) return; pl_inleen_ = value; OnPropertyChanged("pl_inleen"); }
        }
        private string ui_naam_;
        [StringLength(50), Editable(false)]
        public string ui_naam
        { // ui_naam Extended
            get { return ui_naam_; }
            set { if (String.Equals(ui_naam_, value, StringComparison.Ordinal)) return; ui_naam_ = value; OnPropertyChanged("ui_naam"); }
        }
        private string ui_kvknr_;
        [StringLength(10), Editable(false)]
        public string ui_kvknr
        { // ui_kvknr Extended
            get { return ui_kvknr_; }
            set { if (String.Equals(ui_kvknr_, value, StringComparison.Ordinal)) return; ui_kvknr_ = value; OnPropertyChanged("ui_kvknr"); }
        }
        private string ui_btwnr_;
        [StringLength(25), Editable(false)]
        public string ui_btwnr
        { // ui_btwnr Extended
            get { return ui_btwnr_; }
            set { if (String.Equals(ui_btwnr_, value, StringComparison.Ordinal)) return; ui_btwnr_ = value; OnPropertyChanged("ui_btwnr"); }
        }
        #endregion Extended
        #endregion Properties

        /// <summary>
        /// Only the two invoice numbers get a value here. pw_opm, the display strings, Uren and
        /// LoonComp stay null, so RecalcTotals throws a NullReferenceException until both lists are
        /// assigned.
        /// </summary>
        public WerkBriefModel()
        {
            // Explicitly instantiate strings DB NULL -> String.Empty
            pw_factnrinkoop = "";      // pw_factnrinkoop
            pw_factnrverkoop = "";      // pw_factnrverkoop
        }

        /// <summary>
        /// Holds the hour rows for the week; RecalcTotals treats each row as one ut_id category
        /// holding one value per weekday.
        /// </summary>
        private List<WerkBriefUrenPerDagModel> uren_;
        public List<WerkBriefUrenPerDagModel> Uren
        {
            get { return uren_; }
            // Object.Equals on a List compares references. Assigning the same instance is ignored
            // even if its contents changed, and adding to or removing from the list in place
            // raises no notification.
            set { if (Object.Equals(Uren, value)) return; uren_ = value; OnPropertyChanged("Uren"); }
        }

        private List<WerkBriefLoonCompModel> loonComp_;
        /// <summary>
        /// Holds the wage-component rows; RecalcTotals sets each row's quantity from its lp_id
        /// before that row recomputes.
        /// </summary>
        public List<WerkBriefLoonCompModel> LoonComp
        {
            get { return loonComp_; }
            set { if (Object.Equals(LoonComp, value)) return; loonComp_ = value; OnPropertyChanged("LoonComp"); }
        }

        /// <summary>
        /// The order of steps matters. Rows recompute first so the sums read fresh values, and
        /// pw_totaalurendec and the working-day count exist before they become quantities. All
        /// quantities are set before any LoonComp row recomputes. With an empty Uren, every decimal
        /// Sum returns 0, so all hour totals become 0.
        /// </summary>
        public void RecalcTotals()
        {
            // Each row refreshes its own derived fields here, such as wu_totaal and wu_omzetcalc,
            // before the week-level sums below read them.
            foreach (WerkBriefUrenPerDagModel item in Uren)
            {
                item.RecalcUrenRegel();
            }
            pw_ma = Uren.Sum(m => m.wu_ma);
            pw_di = Uren.Sum(m => m.wu_di);
            pw_wo = Uren.Sum(m => m.wu_wo);
            pw_do = Uren.Sum(m => m.wu_do);
            pw_vr = Uren.Sum(m => m.wu_vr);
            pw_za = Uren.Sum(m => m.wu_za);
            pw_zo = Uren.Sum(m => m.wu_zo);
            pw_totaaluren = Uren.Sum(m => m.wu_totaal);
            pw_urenfact = Uren.Sum(m => m.wu_urenfact);
            pw_urenverschil = Uren.Sum(m => m.wu_urenverschil);
            pw_omzetcalc = Uren.Sum(m => m.wu_omzetcalc);
            pw_omzetfact = Uren.Sum(m => m.wu_omzetfact);
            pw_omzetverschil = Uren.Sum(m => m.wu_omzetverschil);
            pw_loontotaal = Uren.Sum(m => m.wu_loontotaal);
            // For example, rows with ut_id 1 totalling 32 and ut_id 3 totalling 4 give 36 here. A
            // row with ut_id 4 totalling 8 goes to pw_vakantie instead, and all three still add to
            // pw_totaaluren, giving 44. ut_id 0 or a negative id would also count here.
            pw_totaalurendec = Uren.Where(m => m.ut_id < 4).Sum(m => m.wu_totaal);
            pw_vakantie = Uren.Where(m => m.ut_id == 4).Sum(m => m.wu_totaal);
            pw_feest = Uren.Where(m => m.ut_id == 5).Sum(m => m.wu_totaal);
            pw_kortverzuim = Uren.Where(m => m.ut_id == 6).Sum(m => m.wu_totaal);
            pw_tijdvoortijdopname = Uren.Where(m => m.ut_id == 7).Sum(m => m.wu_totaal);
            pw_doorbetaald = Uren.Where(m => m.ut_id == 8).Sum(m => m.wu_totaal);
            pw_ziekte = Uren.Where(m => m.ut_id == 9).Sum(m => m.wu_totaal);

            // werkdagen tellen
            int wdCount = 0;
            // Exists scans LoonComp once, and TelWerkdagen runs only if some row has lp_id 2;
            // otherwise wdCount stays 0 and is never used.
            if (LoonComp.Exists(m => m.lp_id == 2))
            {
                wdCount = TelWerkdagen();
            }
            // lp_id 1 gets the regular hours, lp_id 2 the working-day count and lp_id 3 a flat
            // quantity of 1. Rows with any other lp_id keep their current quantity and are still
            // recomputed and summed below.
            foreach (WerkBriefLoonCompModel item in LoonComp)
            {
                if (item.lp_id == 1)
                {
                    item.SetAantal(pw_totaalurendec);
                }
                else if (item.lp_id == 2)
                {
                    item.SetAantal(wdCount);
                }
                else if (item.lp_id == 3)
                {
                    item.SetAantal(1);
                }
            }
            // This runs as a separate pass, so every row's quantity is already set when any row
            // recomputes.
            foreach (WerkBriefLoonCompModel item in LoonComp)
            {
                item.RecalcLoonCompRegel();
            }
            // Both totals are plain sums over all LoonComp rows, including rows whose quantity was
            // left unchanged above; an empty LoonComp gives 0 for each.
            pw_compfact = LoonComp.Sum(m => m.wc_facttotaal);
            pw_comploon = LoonComp.Sum(m => m.wc_bedrag);
        }
        /// <summary>
        /// Counts the weekdays, 0 to 7, on which rows with ut_id 5 or lower sum to more than zero.
        /// Categories 4 and 5, the ones summed into pw_vakantie and pw_feest, therefore count as
        /// worked days. Hours under ut_id 6 to 9 do not count.
        /// </summary>
        private int TelWerkdagen()
        {
            int res = 0;
            // Each line adds 1 when that day's filtered sum is positive. For example, Monday with
            // 8 hours under ut_id 1 counts, while Tuesday with 8 hours only under ut_id 9 does
            // not. A day whose filtered rows hold 4 and -4 sums to 0 and is not counted.
            res += Uren.Where(m => m.ut_id <= 5).Sum(m => m.wu_ma) > 0 ? 1 : 0;
            res += Uren.Where(m => m.ut_id <= 5).Sum(m => m.wu_di) > 0 ? 1 : 0;
            res += Uren.Where(m => m.ut_id <= 5).Sum(m => m.wu_wo) > 0 ? 1 : 0;
            res += Uren.Where(m => m.ut_id <= 5).Sum(m => m.wu_do) > 0 ? 1 : 0;
            res += Uren.Where(m => m.ut_id <= 5).Sum(m => m.wu_vr) > 0 ? 1 : 0;
            res += Uren.Where(m => m.ut_id <= 5).Sum(m => m.wu_za) > 0 ? 1 : 0;
            res += Uren.Where(m => m.ut_id <= 5).Sum(m => m.wu_zo) > 0 ? 1 : 0;
            // The int result is passed to SetAantal for the lp_id 2 rows in RecalcTotals.
            return res;
        }
    }
}
