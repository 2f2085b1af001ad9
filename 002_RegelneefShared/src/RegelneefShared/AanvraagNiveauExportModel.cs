/*
 * Holds one niveau string; av_id is excluded from JSON output.
 */
using Newtonsoft.Json;

namespace RegelneefShared
{
    public class AanvraagNiveauExportModel
    {
        [JsonIgnore]
        public int av_id { get; set;}
        public string niveau { get; set;}
    }
}
