/*
 * A carrier whose constructor sets all six strings to "", while the ints and bools default to 0
 * and false and vt_cr_id to null. vt_dagen_voor and vt_dagen_na are plain ints with no range check
 * here.
 */
namespace RegelneefShared
{
    public class VerloopTypeModel
    {
        public VerloopTypeModel()
        {
            vt_oms = "";
            vt_omsEn = "";
            vt_code = "";
            cr_oms = "";
            cr_code = "";
            ve_oms = "";
        }

        public int vt_id { get; set; }
        public string vt_code { get; set; }
        public string vt_oms { get; set; }
        public string vt_omsEn { get; set; }
        public int? vt_cr_id { get; set; }
        public bool vt_signaleren { get; set; }
        public int vt_dagen_voor { get; set; }
        public int vt_dagen_na { get; set; }

        public bool ischanged { get; set; }
        public string cr_oms { get; set; }
        public string cr_code { get; set; }
        public bool cr_geldigtot_active { get; set; }

        public int vt_ve_id { get; set; }
        public string ve_oms { get; set; }
    }
}
