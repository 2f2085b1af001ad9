/*
 * Plain data record holding an integer id, a code, two description strings and a multicat flag.
 */
using System;

namespace RegelneefShared
{
    public class ActieTypeModel
    {
        public Int32 at_id { get; set; }
        public String at_code { get; set; }
        public String at_oms { get; set; }
        public String at_omsEn { get; set; }
        public Boolean at_multicat { get; set; }
    }
}
