/*
 * One taal string with bool woord and schrift flags, both false unless set; av_id stays out of
 * JSON.
 */
using Newtonsoft.Json;

namespace RegelneefShared
{
    public class AanvraagTaalExportModel
    {
        [JsonIgnore]
        public int av_id { get; set;}
        public string taal { get; set;}
        public bool woord { get; set;}
        public bool schrift { get; set;}
    }
}
