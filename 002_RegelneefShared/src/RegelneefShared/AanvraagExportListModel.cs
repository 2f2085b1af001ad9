/*
 * Root of the XML export, serialized as a Regelneef element holding one aanvraag element per list
 * item; the constructor starts the list empty.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace RegelneefShared
{
    [XmlRoot(ElementName = "Regelneef")]
    public class AanvraagExportListModel
    {
        [XmlElement(ElementName = "aanvraag")]
        public List<AanvraagExportModel> AanvraagList { get; set; }

        public AanvraagExportListModel()
        {
            AanvraagList = new List<AanvraagExportModel>();
        }
    }
}
