/*
 * Carries one inbox row as plain settable properties with no change notification. The only
 * computed member is isCombined, which reads combinedIds on every access, so it follows whatever
 * list is assigned at that moment.
 */
using SoltaZa;
using System;
using System.Collections.Generic;

namespace RegelneefShared
{
    public class ConnectInboxModel
    {
        public int um_id { get; set; }

        public int um_uk_id { get; set; }

        public DateTime um_senddate { get; set; }

        public string um_text { get; set; }

        public string uk_naaminit { get; set; }

        public string fi_naam { get; set; }

        public string bu_naam { get; set; }

        public int connectstatus { get; set; }

        public string us_naamrelbeh_uzk { get; set; }

        public DateTime? um_handleDate { get; set; }

        public int? um_us_idHandler { get; set; }

        public string us_naamHandler { get; set; }

        public List<int> combinedIds { get; set; }

        public int documentCount { get; set; }

        public int unhandledCount { get; set; }

        /// <summary>
        /// Evaluated on each read as the negation of combinedIds.IsNullOrEmpty(), so a list with at
        /// least one id makes it true.
        /// </summary>
        public bool isCombined { get => !combinedIds.IsNullOrEmpty(); }
    }
}
