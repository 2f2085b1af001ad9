/*
 * Plain data holder with auto-properties; bt_id may be null, and bt_oms starts non-null.
 */
namespace RegelneefShared {
	public class KlantCaoInfoModel {
		public KlantCaoInfoModel() {
			bt_oms = "";
		}

		public int kl_id { get; set; }
		public int? bt_id { get; set; }
		public string bt_oms { get; set; }
		public decimal ca_uren { get; set; }
	}
}
