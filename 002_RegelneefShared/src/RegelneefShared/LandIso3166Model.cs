/*
 * Plain country row without change notification; the constructor sets every string to "" so none
 * starts null, while la_id defaults to 0.
 */
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
	public class LandIso3166Model
	{
		public LandIso3166Model()
		{
			la_code = "";
			la_naam = "";
			la_code2 = "";
			la_naamlokaal = "";
			la_natio = "";
		}

		public int la_id { get; set; }
		public string la_code { get; set; }
		public string la_naam { get; set; }
		public string la_code2 { get; set; }
		public string la_naamlokaal { get; set; }
		public string la_natio { get; set; }
	}
}
