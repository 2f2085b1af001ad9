/*
 * Maps a named template parameter to JSON as "param_name" and "example", leaving out either one
 * when null.
 */
using Newtonsoft.Json;

namespace RegelneefShared
{
    public class WabTemplateComponentNamedParameter
    {
        [JsonProperty("param_name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty("example", NullValueHandling = NullValueHandling.Ignore)]
        public string Example { get; set; }
    }
}
