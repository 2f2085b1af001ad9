/*
 * Holds one opleiding string; av_id is excluded from JSON output.
 */
using Newtonsoft.Json;

namespace RegelneefShared
{
    public class AanvraagOpleidExportModel
    {
        [JsonIgnore]
        public int av_id { get; set;}
        public string opleiding { get; set;}
    }
}
