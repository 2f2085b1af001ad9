/*
 * Plain auto-property record with no change notification; its strings start null and ca_geldigtot
 * may be null.
 */
using System;

namespace RegelneefShared {
	public class KlantCaoModel {
		public int kc_id { get; set; }
		public int kc_kl_id { get; set; }
		public int kc_ca_id { get; set; }
		public int ca_id { get; set; }
		public string ca_oms { get; set; }
		public decimal ca_uren { get; set; }
		public string ca_memo { get; set; }
		public DateTime? ca_geldigtot { get; set; }
		public bool ca_slapend { get; set; }
	}
}
