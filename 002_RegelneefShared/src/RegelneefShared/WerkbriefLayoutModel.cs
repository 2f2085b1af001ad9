using System.Collections.Generic;

namespace RegelneefShared
{
    /// <summary>
    /// Groups everything one work-letter document needs: the main rows, their hours and wage
    /// components, and the certificate and contact lists. Every list starts null until assigned.
    /// </summary>
    public class WerkbriefLayoutModel
    {
        public List<WerkbriefLayoutMainModel> MainList { get; set; }
        public List<WerkbriefLayoutUrenModel> UrenList { get; set; }
        public List<WerkbriefLayoutLoonCompModel> LoonCompList { get; set; }
        /// <summary>
        /// Typed as object, like on UzkPlaatsingLayoutModel; the caller converts the rows to
        /// expando objects.
        /// </summary>
        public List<object> UzkCertiList { get; set; }
        public List<object> UitleenPlaatsingCertiList { get; set; }
        public List<LayoutContactRegelneefModel> LayoutContactList { get; set; }
    }
}
