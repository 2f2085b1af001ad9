/*
 * Plain keyed row; ToUitleenTarieven copies pg_kl_id into pg_ui_id and the other fields unchanged.
 */
namespace RegelneefShared
{
	public class KlantPercGroepModel
	{
		public int pg_id { get; set; }
		public int pg_kl_id { get; set; }
		public string pg_oms { get; set; }
		public int pg_ut_id { get; set; }
		public int pg_order { get; set; }
	}
}
