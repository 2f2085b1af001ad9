using System.Collections.Generic;
using Newtonsoft.Json;
using RegelneefShared;

namespace Regelneef
{
    /// <summary>
    /// The example values of a template's header or body parameters, as stored in wt_headerParams
    /// and wt_bodyParams: positional (one list of values, the body's wrapped in one more list) or
    /// named.
    /// </summary>
    public class WabTemplateComponentParameterExample
    {
        [JsonProperty("header_text", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> HeaderText { get; set; }
        [JsonProperty("body_text", NullValueHandling = NullValueHandling.Ignore)]
        public List<List<string>> BodyText { get; set; }
        [JsonProperty("header_text_named_params", NullValueHandling = NullValueHandling.Ignore)]
        public List<WabTemplateComponentNamedParameter> HeaderTextNamedParameters { get; set; }
        [JsonProperty("body_text_named_params", NullValueHandling = NullValueHandling.Ignore)]
        public List<WabTemplateComponentNamedParameter> BodyTextNamedParameters { get; set; }
    }
}
