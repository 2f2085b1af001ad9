/*
 * Data row keyed by parent_id; certi_geldigtot is nullable, so it may hold no date.
 */
using System;

namespace RegelneefShared
{
	public class UzkAlgemeenLayoutCertiModel
	{
		public int parent_id { get; set; }
		public string certi_omschrijving { get; set; }
		public string certi_nummer { get; set; }
		public DateTime? certi_geldigtot { get; set; }
	}
}
