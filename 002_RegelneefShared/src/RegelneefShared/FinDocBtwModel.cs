/*
 * Plain data row holding one btw line: a groupid, description, percentage, opbrengst and
 * btw_bedrag as decimals.
 */
using System;

namespace RegelneefShared
{
    public partial class FinDocBtwModel
    {
        public Int32 groupid { get; set; }       
        public string btw_oms { get; set; } 
        public Decimal btw_perc { get; set; } 
        public Decimal opbrengst { get; set; } 
        public Decimal btw_bedrag { get; set; }
    }
}
