/*
 * Plain criteria record: a Ub_uid, a DateFrom to DateTo range and an integer MaxRows, none
 * validated here.
 */
using System;

namespace RegelneefShared
{
    public class RcMessageGetListCrit
    {
        public string Ub_uid { get; set; }

        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        public int MaxRows { get; set; }
    }
}
