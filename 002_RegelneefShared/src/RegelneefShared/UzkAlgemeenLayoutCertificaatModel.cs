/*
 * Two-field data row: a parent_id and one description string.
 */
namespace RegelneefShared
{
	public class UzkAlgemeenLayoutCertificaatModel
	{
		public int parent_id { get; set; }
		public string certificaat_omschrijving { get; set; }
	}
}
