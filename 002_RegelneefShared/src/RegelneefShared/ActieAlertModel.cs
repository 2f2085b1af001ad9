/*
 * Plain data carrier with auto-properties and no change notification; strings start null, and
 * among the value types only actieid and datum can hold null.
 */
using System;

namespace RegelneefShared
{
    public class ActieAlertModel
    {
        public int ac_id { get; set; }
        public string actietype { get; set; }
        public int actietypeid{get; set;}
        public int? actieid { get; set; }
        public string naam { get; set; }
        public string plaats { get; set; }
        public string memo { get; set; }
        public DateTime? datum { get; set; }
        public string actiecat { get; set; }
        public int actiecatcolor { get; set; }
    }
}
