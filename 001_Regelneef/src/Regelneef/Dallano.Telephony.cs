/*
 * Turns a phone number into a callto: URI and starts it as a process.
 */
using System.Diagnostics;
using System.Windows.Forms;

namespace Regelneef
{
    public static class Telephony
    {
        public static void MakeCall(string telnr)
        {
            // For example, 0201234567 becomes callto:0201234567.
            var Command = string.Format("callto:{0}", telnr);
            Process.Start(Command);
        }
    }
}
