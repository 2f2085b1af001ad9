/*
 * pe_kt_id matches a kt_id, and the conversion renames both to ut_ forms, so the link survives.
 */
namespace RegelneefShared
{
	public class KlantTarPercModel
	{
		public int pe_id { get; set; }
		public int pe_kt_id { get; set; }
		public int pe_pg_id { get; set; }
		public decimal pe_perc { get; set; }
	}
}
