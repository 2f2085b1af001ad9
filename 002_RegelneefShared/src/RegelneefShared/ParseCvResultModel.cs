/*
 * Holds a parse response as raw JSON text beside an Error string, both null until set.
 */
namespace RegelneefShared
{
    public class ParseCvResultModel
    {
        public string ParseResumeResponseJson { get; set; }
        public string Error { get; set; }
    }
}
