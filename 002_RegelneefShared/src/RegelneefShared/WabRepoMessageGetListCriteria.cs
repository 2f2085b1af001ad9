/*
 * Holds a PhoneNr, a TopRowCount that reads 0 when unset, and a nullable OlderThan date.
 */
using System;

namespace RegelneefShared {
    public class WabRepoMessageGetListCriteria
    {
        public String PhoneNr { get; set; }
        public Int32 TopRowCount { get; set; }
        public DateTime? OlderThan { get; set; }
    }
}
