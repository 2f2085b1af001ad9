/*
 * Bundles an Int32 Pl_id with two DateTime values; nothing here enforces that Date1 precedes
 * Date2.
 */
using PetaPoco;
using System;

namespace RegelneefShared {

    public class CheckWerkbriefBuitenPlaatsingPeriodeCiteria {
        public Int32 Pl_id { get; set; }
        public DateTime Date1 { get; set; }
        public DateTime Date2 { get; set; }
    }

}
