/*
 * Contract taking a Windows message and a doDefault flag, both by reference, so implementers can
 * change either.
 */
namespace vbAccelerator.Components.Win32
{
    using System.Windows.Forms;

    public interface IMDIClientNotify
    {
        void WndProc(ref Message m, ref bool doDefault);
    }
}
