/*
 * Holds one kenmerk string; av_id is excluded from JSON output.
 */
using Newtonsoft.Json;

namespace RegelneefShared
{
    public class AanvraagKenmerkExportModel
    {
        [JsonIgnore]
        public int av_id { get; set;}
        public string kenmerk { get; set;}
    }
}
