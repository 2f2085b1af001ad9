/*
 * Plain, non-notifying data holder mixing tblUserAbsent columns with at_geenplaatsing and
 * dt_datum; the constructor sets ub_reden and at_oms to "", while ub_start starts at
 * DateTime.MinValue and the nullable dates at null.
 */
using System;

namespace RegelneefShared
{
    public class UzkAbsentSimpleModel
    {
        public UzkAbsentSimpleModel()
        {
            ub_reden = "";   //default
            at_oms = "";
        }

        //tblUserAbsent - relevante kolommen
        //--------------------------------------------------------------
        public int ub_id { get; set; }
        public bool at_geenplaatsing { get; set; }
        public DateTime ub_start { get; set; }
        public DateTime? ub_eind { get; set; }
        public string ub_reden { get; set; }
        public string at_oms { get; set; }
        public DateTime? dt_datum { get; set; }
    }
}
