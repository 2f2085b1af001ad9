/*
 * One functie string and an int aantal; av_id is left out of JSON output.
 */
using Newtonsoft.Json;

namespace RegelneefShared
{
    public class AanvraagFunctieExportModel
    {
        [JsonIgnore]
        public int av_id { get; set;}
        public string functie { get; set;}
        public int aantal { get; set;}
    }
}
