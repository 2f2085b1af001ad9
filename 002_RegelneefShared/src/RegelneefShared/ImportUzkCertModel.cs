/*
 * Carries one record with three strings, an optional date and an integer id; the constructor sets
 * all three strings to empty rather than null.
 */
using System;

namespace RegelneefShared
{
    public class ImportUzkCertModel
    {
		public ImportUzkCertModel()
		{
#pragma warning disable CS0618
			colnaam = "";
			cr_oms = "";
			nr = "";
#pragma warning restore CS0618
		}
		#pragma warning disable CS0618
	    public string colnaam { get; set; }
	    public string nr { get; set; }
	    public DateTime? geldigtot { get; set; }
	    public int cr_id { get; set; }
	    public string cr_oms { get; set; }
    }
}
