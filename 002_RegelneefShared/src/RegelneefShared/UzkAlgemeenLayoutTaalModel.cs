/*
 * Data row of a parent_id and three strings, each null until set.
 */
namespace RegelneefShared
{
	public class UzkAlgemeenLayoutTaalModel
	{
		public int parent_id { get; set; }
		public string taal_naam { get; set; }
		public string taal_woord { get; set; }
		public string taal_geschrift { get; set; }
	}
}
