/*
 * Plain result object with no change notification. The constructor sets us_id to -1 and token,
 * website, version and mfaUid to empty strings. mfaQrCode and mfaSetupCode stay null, reason and
 * mfaTriesLeft stay 0, and mfaNeeded stays false.
 */
namespace RegelneefShared
{
    public class WebLoginResultModel
    {
        public int us_id { get; set; }
        public string token { get; set; }
        public string website { get; set; }
        public string version { get; set; }
        public int reason { get; set; }
        public bool mfaNeeded { get; set; }
        public int mfaTriesLeft { get; set; }
        public string mfaUid { get; set; }
        public string mfaQrCode { get; set; }
        public string mfaSetupCode { get; set; }

        public WebLoginResultModel()
        {
            us_id = -1;
            token = string.Empty;
            website = string.Empty;
            reason = 0;
            version = string.Empty;
            mfaUid = string.Empty;
        }
    }
}
