/*
 * Plain holder; fa_maxweken is a byte (0–255) and uk_contweken a short.
 */
namespace RegelneefShared
{
	public class UzkContInfo
	{
		public int uk_id { get; set; }
		public string fa_code { get; set; }
		public byte fa_maxweken { get; set; }
		public short uk_contweken { get; set; }
	}
}
