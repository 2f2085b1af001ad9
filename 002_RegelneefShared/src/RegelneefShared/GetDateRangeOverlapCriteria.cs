/*
 * Holds a startDate/endDate pair plus two integer ids; unset dates stay DateTime.MinValue and
 * unset ids stay 0.
 */
using System;

namespace RegelneefShared {
    public class GetDateRangeOverlapCriteria {
        public DateTime startDate { get; set; }
        public DateTime endDate { get; set; }
        public Int32 itemId { get; set; }
        public Int32 itemUsageId { get; set; }
    }

}
