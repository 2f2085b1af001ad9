/*
 * Carries an invite code with bureau and Uzk identifiers; the PropertyChanged attribute gives its
 * auto-properties change notification.
 */
using PropertyChanged;
namespace RegelneefShared
{
        [AddINotifyPropertyChangedInterface]
        public class RcUzkConfirmInvite
        {

        
            public string InviteCode { get; set; }

            public string RcBureauId { get; set; }
            public string RcBureauName { get; set; }
            public string RcUzkId { get; set; }




        }
    }
