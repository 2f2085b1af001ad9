/*
 * Flat data row with ids, a name and dates, plus seven parallel groups that share the prefixes ma
 * through zo, each group being an int, a string and a decimal field.
 */
using System;

namespace RegelneefShared
{
    /// <summary>
    /// T_UitzendKrachtPlanning IN DAGVORM
    /// </summary>
    public class DagPlanningModel
    {
        public int pl_id { get; set; }
        public string uzknaam { get; set; }
        public int uk_id { get; set; }
        public DateTime startdatum { get; set; }
        public DateTime pl_start { get; set; }
        /// <summary>
        /// Only pl_eind is nullable; pl_start and startdatum fall back to DateTime.MinValue when
        /// unset.
        /// </summary>
        public DateTime? pl_eind { get; set; }
        public string kl_naam_aanvraag { get; set; }
        public int ma { get; set; }
        public int di { get; set; }
        public int wo { get; set; }
        /// <summary>
        /// The trailing underscore is needed because do is a reserved word in C#.
        /// </summary>
        public int do_ { get; set; }
        public int vr { get; set; }
        public int za { get; set; }
        public int zo { get; set; }
        public string ma_tijden { get; set; }
        public string di_tijden { get; set; }
        public string wo_tijden { get; set; }
        public string do_tijden { get; set; }
        public string vr_tijden { get; set; }
        public string za_tijden { get; set; }
        public string zo_tijden { get; set; }
        public decimal ma_uren { get; set; }
        public decimal di_uren { get; set; }
        public decimal wo_uren { get; set; }
        public decimal do_uren { get; set; }
        public decimal vr_uren { get; set; }
        public decimal za_uren { get; set; }
        public decimal zo_uren { get; set; }

    }
}
