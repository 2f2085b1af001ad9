/*
 * Holds the same row lists as UzkAutoLayoutModel, but with no schade list and its own main row
 * type; every list starts null.
 */
using System.Collections.Generic;

namespace RegelneefShared
{
	public class UzkGoedLayoutModel
	{
		public List<UzkGoedLayoutMainModel> MainList { get; set; } 
		/// <summary>
		/// Untyped elements, so readers must cast each entry.
		/// </summary>
		public List<object> UzkCertiList { get; set; } 
		public List<object> UitleenCertiList { get; set; } 
		public List<UzkAlgemeenLayoutOpleidModel> OpleidList { get; set; } 
		public List<UzkAlgemeenLayoutErvaringModel> ErvaringList { get; set; } 
		public List<UzkAlgemeenLayoutTaalModel> TaalList { get; set; }
		public List<UzkAlgemeenLayoutCertiModel> CertiList { get; set; }
		public List<UzkAlgemeenLayoutCertificaatModel> CertificaatList { get; set; }
		public List<LayoutContactRegelneefModel> LayoutContactList { get; set; } 
	}
}
