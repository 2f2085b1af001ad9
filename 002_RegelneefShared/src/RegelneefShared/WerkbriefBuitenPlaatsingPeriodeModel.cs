/*
 * Two nullable dates, both null until set, with no ordering check between them.
 */
using System;

namespace RegelneefShared
{
    public class WerkbriefBuitenPlaatsingPeriodeModel
    {
        public DateTime? WerkbriefDatumOudst { get; set; }
        public DateTime? WerkbriefDatumNieuwst { get; set; }
    }
}
