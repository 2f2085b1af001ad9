using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WelveVio
{
    // This class shows the wait cursor until it is disposed.
    public class HourGlass : IDisposable
    {
        // Set the wait cursor.
        public HourGlass()
        {
            // This sets an application-wide flag. Instances are not counted, so disposing any one
            // turns the wait cursor off everywhere.
            Enabled = true;
        }

        // Restore the original cursor.
        public void Dispose()
        {
            Enabled = false;
        }

        // Display or restore the wait cursor.
        public static bool Enabled
        {
            get
            {
                return System.Windows.Forms.Application.UseWaitCursor;
            }
            set
            {
                // Do nothing if the value isn't changing.
                if (value == System.Windows.Forms.Application.UseWaitCursor) return;

                // Display or restore the hourglass.
                System.Windows.Forms.Application.UseWaitCursor = value;

                // Force Application.UseWaitCursor to take
                // affect immediately.
                Form frm = Form.ActiveForm;
                if (frm != null)
                {
                    IntPtr hWnd = frm.Handle; // Do not remove this line
                    HourGlass.SendMessage(frm.Handle, 0x0020, frm.Handle, (IntPtr)0x0001);
                }
            }
        }

        // Send a windows message.  It is used to
        // force the wait cursor to display properly.
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd,
            int msg, IntPtr wp, IntPtr lp);
    }
}
