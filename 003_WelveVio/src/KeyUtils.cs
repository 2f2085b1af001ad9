/*
 * Sends Tab keystrokes, repeated the given number of times, to the active window.
 */
using System.Windows.Forms;
using SoltaZa;

namespace WelveVio;

public static class KeyUtils
{
    public static void SendTabKeys(int number)
    {
        SendKeys.Send("{Tab}".Repeat(number));
    }
}
