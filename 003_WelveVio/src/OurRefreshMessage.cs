/*
 * Pairs a token string with an untyped payload object.
 */
using Newtonsoft.Json.Linq;
using System.Runtime.Remoting.Messaging;

namespace WelveVio {
    public class OurRefreshMessage {
        public string Token { get; set; }
        public object Info { get; set; }
    }
}
