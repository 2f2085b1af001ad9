/*
 * Holds one certificaat string; Newtonsoft JSON omits av_id, while XmlSerializer still writes it.
 */
using Newtonsoft.Json;

namespace RegelneefShared
{
    public class AanvraagCertiExportModel
    {
        [JsonIgnore]
        public int av_id { get; set;}
        public string certificaat { get; set;}
    }
}
