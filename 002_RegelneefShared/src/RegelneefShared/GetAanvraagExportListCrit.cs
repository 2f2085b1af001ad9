using System.Collections.Generic;

namespace RegelneefShared
{
    public partial class GetAanvraagExportListCrit
    {
        /// <summary>
        /// Filter for the request export list. StatusIds is not initialised and may be null.
        /// </summary>
        public List<int> StatusIds { get; set; }
        /// <summary>
        /// Defaults to active status together with publish to site.
        /// </summary>
        public AanvraagExportListSelection Selection { get; set; } = AanvraagExportListSelection.ActiveStatusPublished; //default selection == active status and publish to site = true
    }
}
