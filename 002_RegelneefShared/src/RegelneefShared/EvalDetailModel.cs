namespace RegelneefShared
{
    public class EvalDetailModel
    {

        //ed_et_id == 0: textkenmerken (tekstbeoordelingen)
        //ed_et_id > 0: keuse-kenmerken // bijv. ed_tekst == 'plus'
        //Verwijzing naar opties: eo_id of eo_oms

        public int ed_id { get; set; }
        /// <summary>
        /// ed_et_id 0 means a free text assessment in ed_tekst; above 0 it points to a choice type
        /// whose option is in ed_eo_id.
        /// </summary>
        public int ed_ev_id { get; set; }
        public int? ed_et_id { get; set; }

        public int? ed_eo_id { get; set; }

        public string ed_tekst { get; set; }

    }
}
