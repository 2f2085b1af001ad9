/*
 * Converts a string-to-string dictionary to and from JSON with Json.NET; null or empty input
 * deserializes to an empty dictionary rather than null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SoltaZa
{
    public static class JsonHelper
    {
        public static string SerializeDictionary(Dictionary<string,string> dictionary)
        {
            return JsonConvert.SerializeObject(dictionary);
        }

        public static Dictionary<string, string> DeserializeDictionary(string serializedDictionary)
        {
            if(string.IsNullOrEmpty(serializedDictionary))
            {
                return new Dictionary<string, string>();
            }
            // A JSON "null" literal still yields null here.
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(serializedDictionary);
        }
    }
}
