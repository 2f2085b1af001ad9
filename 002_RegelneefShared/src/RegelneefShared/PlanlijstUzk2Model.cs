/*
 * Holds one row of plain data in auto-properties, with no change notification or annotations, so
 * later edits are not reported; uk_geboorte may be null.
 */
namespace RegelneefShared
{
    using System;

    public class PlanlijstUzk2Model
    {
        public int pl_id { get; set; }
        public int pl_uk_id { get; set; }
        public int pl_kl_id { get; set; }
        public string kl_naam { get; set; }
        public string naaminit { get; set; }
        public string uk_persnr { get; set; }
        public string fu_oms { get; set; }
        public string pl_locatie { get; set; }
        public DateTime? uk_geboorte { get; set; }
        public int leeftijd { get; set; }
    }
}
