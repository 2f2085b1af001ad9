/*
 * Plain data record of three integer ids and a DateTime, with no logic.
 */
using System;

namespace RegelneefShared
{
    public class ActieRefreshModel
    {
        public Int32 Lc_id { get; set; }
        public Int32 Us_id { get; set; }
        public Int32 Ac_id { get; set; }
        public DateTime DateTimeUtc { get; set; }
    }
}
