/*
 * Builds an OurRefreshMessage and sends it through Messenger.Default, passing the same token both
 * inside the message and as the send token.
 */
namespace WelveVio {
    
    //メッセンジャーに使うヘルパーです。
    public static class MessengerHelper {

        //リフレッシュ通知を送ります
        public static void SendOurRefreshMessage(string token) {
            // Info is left unset in this overload.
            Messenger.Default.Send(new OurRefreshMessage() {
                Token = token
            }, token);
        }

        //リフレッシュ通知を送ります
        public static void SendOurRefreshMessage(string token, object info) {
            // Info carries any extra object alongside the token.
            Messenger.Default.Send(new OurRefreshMessage() {
                Token = token,
                Info = info,
            }, token);
        }
    }
}
