namespace RegelneefShared
{
    /// <summary>
    /// to select instead of typing boring language codes
    /// </summary>
    public class WabLangModel
    {
        /// <summary>
        /// wl_code holds the language code that picking an entry supplies.
        /// </summary>
        public string wl_code { get; set; }
        public string wl_oms { get; set; }
        public bool wl_primair { get; set; }

    }
}
