/*
 * Bundles the row lists for one layout; no list is initialised, so each stays null until a caller
 * assigns it.
 */
using System.Collections.Generic;

namespace RegelneefShared
{
	public class UzkAutoLayoutModel
	{
		public List<UzkAutoLayoutMainModel> MainList { get; set; } 
		public List<UzkAutoLayoutSchadeModel> SchadeList { get; set; } 
		/// <summary>
		/// Holds object, so elements carry no compile-time type and readers must cast them.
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
