/*
 * Plain export row. pl_eind is nullable while pl_start is not, so an unset pl_start reads as
 * DateTime.MinValue and every string reads as null.
 */
using System;

namespace RegelneefShared
{
    public class WerkBriefExportModel
    {
        public int pw_id { get; set; }
        public int pw_week { get; set; }
        public int pl_id { get; set; }
        public DateTime pl_start { get; set; }
        public DateTime? pl_eind { get; set; }
        public string kl_naam { get; set; }
        public string kl_debnr { get; set; }
        public string uk_naam { get; set; }
        public string uk_persnr { get; set; }
        public string fi_naam { get; set; }
    }
}
