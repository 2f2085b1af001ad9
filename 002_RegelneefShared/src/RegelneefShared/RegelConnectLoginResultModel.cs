/*
 * Plain result of a login, carrying a user id, token, website, version and MFA details.
 */
namespace RegelneefShared
{
    public class RegelConnectLoginResultModel
    {
        public string uk_uid { get; set; }
        public string token { get; set; }
        public string website { get; set; }
        public string version { get; set; }

        public bool mfaNeeded { get; set; }

        public int mfaTriesLeft { get; set; }
        public string mfaUid { get; set; }
        public string mfaQrCode { get; set; }
        public string mfaSetupCode { get; set; }
        /// <summary>
        /// Strings default to empty text except mfaQrCode and mfaSetupCode, which stay null;
        /// mfaNeeded starts false and mfaTriesLeft at 0.
        /// </summary>
        public RegelConnectLoginResultModel()
        {
            uk_uid = "";
            token = "";
            website = "";
            version = "";
            mfaUid = "";

        }
    }
}
