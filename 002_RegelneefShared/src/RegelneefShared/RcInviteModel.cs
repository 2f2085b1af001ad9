/*
 * Plain settable request record; LanguageCode starts as "NL" unless the caller assigns another
 * value.
 */
namespace RegelneefShared
{
    public class RcInviteModel
    {
        public int Uk_id { get; set; }

        public string Bu_uid { get; set; }

        public string LanguageCode { get; set; } = "NL";

        public int BureauUserId { get; set; }

        public string BureauUserName { get; set; }
    }
}
