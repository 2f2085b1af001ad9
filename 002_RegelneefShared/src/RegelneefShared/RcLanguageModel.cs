/*
 * Plain language record: an integer id, a code and three description strings.
 */
namespace RegelneefShared
{
    public class RcLanguageModel
    {
        public int ln_id { get; set; }

        public string ln_code { get; set; }

        public string ln_descNl { get; set; }

        public string ln_descEn { get; set; }

        public string ln_descNative { get; set; }
    }
}
