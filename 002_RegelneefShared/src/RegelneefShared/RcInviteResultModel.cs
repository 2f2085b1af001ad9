/*
 * Plain result record pairing an integer ResultCode with a Url string.
 */
using SoltaZa;

namespace RegelneefShared
{
    public class RcInviteResultModel
    {
        public int ResultCode { get; set; }

        public string Url { get; set; }
    }
}
