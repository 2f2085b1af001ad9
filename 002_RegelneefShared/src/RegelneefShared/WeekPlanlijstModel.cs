/*
 * Plain row with no change notification. It has seven d_ string columns, each paired with a
 * nullable d_..._id int, plus person and status values.
 */
using System;

namespace RegelneefShared
{
    public class WeekPlanlijstModel
    {
        public int uk_id { get; set; }
        public string naaminit { get; set; }
        public DateTime? uk_geboorte { get; set; }
        public string uk_persnr { get; set; }
        public string ui_naam { get; set; }
        public string ui_code { get; set; }
        public string uk_sofinr { get; set; }
        public int fieldtype { get; set; }
        public string datatype { get; set; }
        public string d_ma { get; set; }
        public string d_di { get; set; }
        public string d_wo { get; set; }
        public string d_do { get; set; }
        public string d_vr { get; set; }
        public string d_za { get; set; }
        public string d_zo { get; set; }
        /// <summary>
        /// These ids are nullable, so a missing id stays null. The paired string columns differ,
        /// because the constructor sets them to empty.
        /// </summary>
        public int? d_ma_id { get; set; }
        public int? d_di_id { get; set; }
        public int? d_wo_id { get; set; }
        public int? d_do_id { get; set; }
        public int? d_vr_id { get; set; }
        public int? d_za_id { get; set; }
        public int? d_zo_id { get; set; }
        public int connectstatus { get; set; }
        public string us_naamrelbeh { get; set; }

        public WeekPlanlijstModel()
        {
            // The constructor sets every string property to "", so readers can use them without
            // null checks. uk_geboorte and the seven d_..._id values remain null. uk_id, fieldtype
            // and connectstatus remain 0.
            naaminit = ""; // no nulls
            datatype = "";
            d_ma = "";
            d_di = "";
            d_wo = "";
            d_do = "";
            d_vr = "";
            d_za = "";
            d_zo = "";
            uk_persnr = "";
            ui_naam = "";
            ui_code = "";
            uk_sofinr = "";
            us_naamrelbeh = "";
        }
    }
}
