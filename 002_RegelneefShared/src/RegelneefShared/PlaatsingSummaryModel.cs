/*
 * Flat, settable summary of one pl_ record joined with uk_, kl_, fu_ and ev_ columns, with no
 * logic of its own.
 */
using System;

namespace RegelneefShared
{
    public class PlaatsingSummaryModel
    {
        public int pl_id { get; set; }
        public int uk_id { get; set; }
        public int kl_id { get; set; }
        public DateTime pl_start { get; set; }
        /// <summary>
        /// pl_eind and both ev_ dates are nullable, so readers must handle a missing value instead
        /// of assuming a date.
        /// </summary>
        public DateTime? pl_eind { get; set; }
        public string pl_locatie { get; set; }
        public string fu_oms { get; set; }
        public string kl_naam { get; set; }
        public string kl_plaats { get; set; }
        // Is de plaatsing momenteel active?
        public bool isactueel { get; set; }
        public int dagen { get; set; }
        public string pl_evaluatie { get; set; }
        public decimal pl_uurloon { get; set; }
        public decimal pl_kostprijs { get; set; }
        public DateTime? ev_dat { get; set; }
        public DateTime? ev_datinvoer { get; set; }
        public int pl_docs_alg { get; set; }

        public PlaatsingSummaryModel()
        {
        }
    }
}
