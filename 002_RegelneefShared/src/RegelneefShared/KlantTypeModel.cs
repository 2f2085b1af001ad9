/*
 * Plain id and description pair; its names match KlantTarModel's kt_id and kt_oms, but the two
 * types are unrelated.
 */
namespace RegelneefShared
{
	public class KlantTypeModel
	{
		public int kt_id { get; set; }
		public string kt_oms { get; set; }
	}
}
