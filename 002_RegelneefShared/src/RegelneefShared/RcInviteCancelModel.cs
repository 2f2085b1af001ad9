/*
 * Plain settable record of an integer Uk_id plus bureau user id and name.
 */
namespace RegelneefShared
{
    public class RcInviteCancelModel
    {
        public int Uk_id { get; set; }

        public int BureauUserId { get; set; }

        public string BureauUserName { get; set; }
    }
}
