/*
 * Groups several lists of record types into one container with public auto-properties and no
 * logic; each list stays null until assigned.
 */
using System.Collections.Generic;

namespace RegelneefShared
{
    public class UzkPlaatsingLayoutModel
    {
        public List<UzkPlaatsingLayoutMainModel> MainList { get; set; }
        /// <summary>
        /// Typed as List&lt;object&gt;, like UitleenPlaatsingCertiList, so elements carry no
        /// compile-time type and readers must cast.
        /// </summary>
        public List<object> UzkCertiList { get; set; }
        public List<object> UitleenPlaatsingCertiList { get; set; }
        public List<UzkAlgemeenLayoutFunctieModel> FunctieList { get; set; }
        public List<UzkAlgemeenLayoutOpleidModel> OpleidList { get; set; }
        public List<UzkAlgemeenLayoutErvaringModel> ErvaringList { get; set; }
        public List<UzkAlgemeenLayoutTaalModel> TaalList { get; set; }
        public List<UzkAlgemeenLayoutCertiModel> CertiList { get; set; }
        public List<UzkAlgemeenLayoutCertificaatModel> CertificaatList { get; set; }
        public List<LayoutContactRegelneefModel> LayoutContactList { get; set; }
    }
}
