/*
 * A plain pairing of a date and an integer stand, without notification.
 */
using System;

namespace RegelneefShared {
    public class AutoStandProblemModel {
        public DateTime Datum { get; set; }
        public int Stand { get; set; }
    }
}
