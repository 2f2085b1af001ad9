/*
 * Plain row; ToUitleenTarieven maps kt_id to ut_id and kt_kl_id to ut_ui_id.
 */
namespace RegelneefShared
{
	public class KlantTarModel
	{
		public int kt_id { get; set; }
		public string kt_oms { get; set; }
		public decimal kt_tarief { get; set; }
		public int kt_kl_id { get; set; }
		public bool kt_slapend { get; set; }
	}
}
