/*
 * Checks that a refresh message registered under a token reaches its recipient only when sent for
 * that token, and no longer reaches it after the recipient unregisters.
 */
using System.Collections.Generic;
using WelveVio;
using Xunit;

namespace WelveVio.Tests
{
    public class MessengerTests
    {
        [Fact]
        public void RefreshMessageReachesOnlyRecipientsOfItsTokenUntilTheyUnregister()
        {
            var received = new List<string>();
            var recipient = new object();
            Messenger.Default.Register<OurRefreshMessage>(recipient, "ACTIE", m => received.Add(m.Token));

            MessengerHelper.SendOurRefreshMessage("ACTIE");
            MessengerHelper.SendOurRefreshMessage("UZK");
            // A message sent without a token is not expected to reach the ACTIE registration, even
            // with its Token property set.
            Messenger.Default.Send(new OurRefreshMessage() { Token = "none" });
            Messenger.Default.Unregister(recipient);
            MessengerHelper.SendOurRefreshMessage("ACTIE");

            Assert.Equal(new[] { "ACTIE" }, received);
        }
    }
}
