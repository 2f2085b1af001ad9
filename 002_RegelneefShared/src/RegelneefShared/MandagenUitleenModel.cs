/*
 * Carries report data as three lists in one container: group rows, header rows and detail rows.
 * Each is a plain property bag with no change notification. Detail rows repeat each measure once
 * per weekday (ma through zo) and add a _week field. Group and detail rows both hold a groupId.
 * The group row matches MandagenBemiddelGroupModel, except that pl_ui_id and ui_naam take the
 * place of pl_bm_id and bm_naam.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RegelneefShared
{
    public class MandagenUitleenDataModel
    {
        /// <summary>
        /// The class has no constructor, so all three lists start as null; a caller must assign
        /// them before adding items or iterating.
        /// </summary>
        public List<MandagenUitleenGroupModel> GroupList { get; set; }
        public List<MandagenUitleenHeaderModel> HeaderList { get; set; }
        public List<MandagenUitleenDetailModel> DetailList { get; set; }
    }

    public class MandagenUitleenDetailModel
    {
        public int groupId { get; set; }
        public int id { get; set; }
        public string klantnaam { get; set; }
        public string klantplaats { get; set; }
        public string filiaalnaam { get; set; }
        public string uitlener { get; set; }
        public string uitlenerkvk { get; set; }
        public string uitlenerbtwnr { get; set; }
        public string locatie { get; set; }
        public string ordernummer { get; set; }
        public string uzknaam { get; set; }
        public string uzkbsn { get; set; }
        public decimal uurloonpercentage { get; set; }
        public decimal uurloonbedrag { get; set; }
        public decimal tariefbedrag { get; set; }
        public string tariefomschrijving { get; set; }
        public string urensoort { get; set; }
        public string factnrinkoop { get; set; }
        public string factnrverkoop { get; set; }
        /// <summary>
        /// The seven day fields and uren_week are set independently, and nothing here keeps
        /// uren_week equal to their sum. Code that edits one day must update the week total itself;
        /// the same holds for the kosten_ and opbrengst_ groups.
        /// </summary>
        public decimal uren_ma { get; set; }
        public decimal uren_di { get; set; }
        public decimal uren_wo { get; set; }
        public decimal uren_do { get; set; }
        public decimal uren_vr { get; set; }
        public decimal uren_za { get; set; }
        public decimal uren_zo { get; set; }
        public decimal uren_week { get; set; }

        public decimal kosten_ma { get; set; }
        public decimal kosten_di { get; set; }
        public decimal kosten_wo { get; set; }
        public decimal kosten_do { get; set; }
        public decimal kosten_vr { get; set; }
        public decimal kosten_za { get; set; }
        public decimal kosten_zo { get; set; }
        public decimal kosten_week { get; set; }

        public decimal opbrengst_ma { get; set; }
        public decimal opbrengst_di { get; set; }
        public decimal opbrengst_wo { get; set; }
        public decimal opbrengst_do { get; set; }
        public decimal opbrengst_vr { get; set; }
        public decimal opbrengst_za { get; set; }
        public decimal opbrengst_zo { get; set; }
        public decimal opbrengst_week { get; set; }

        /// <summary>
        /// verschil_week is a stored value like the others; this class does not derive it from
        /// kosten_week and opbrengst_week.
        /// </summary>
        public decimal verschil_week { get; set; }
    }

    public class MandagenUitleenGroupModel
    {
        public int groupId { get; set; }
        public int pl_kl_id { get; set; }
        public int pl_ui_id { get; set; }
        public string kl_naam { get; set; }
        public string kl_plaats { get; set; }
        public string fi_naam { get; set; }
        public string ui_naam { get; set; }
        public string pl_locatie { get; set; }
        public string pl_ordernr { get; set; }
        public int plaatsingcount { get; set; }
        public int werkbriefcount { get; set; }
    }

    public class MandagenUitleenHeaderModel
    {
        public int id { get; set; }
        /// <summary>
        /// startdatum and einddatum are plain DateTime values; no check keeps einddatum at or after
        /// startdatum.
        /// </summary>
        public DateTime startdatum { get; set; }
        public DateTime einddatum { get; set; }
        public int weeknummer { get; set; }
        public decimal kosten { get; set; }
        public decimal opbrengst { get; set; }
        public decimal verschil { get; set; }
        public decimal uren { get; set; }
        public string filiaalnaam { get; set; }
    }
}
