using DevExpress.XtraEditors;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System.Text;
using System.Windows.Forms;

namespace Regelneef
{
    /// <summary>
    /// Implementation of <see cref="IDialogService"/> that works with DevExpress/WinForms UI
    /// components. It is responsible for common dialogs, showing HTTP errors and tracking
    /// a simple "process" state for indicators.
    /// </summary>
    public class DialogService : IDialogService
    {
        /// <summary>
        /// Count of running operations; the connection button is enabled while it is above zero.
        /// </summary>
        int procesCount = 0;

        /// <summary>
        /// Shows an informational message box with a warning icon.
        /// </summary>
        /// <param name="Caption">Title of the dialog.</param>
        /// <param name="Msg">Message to display.</param>
        public void InfoBox(string Caption, string Msg)
        {
            DialogResult dlgRes = XtraMessageBox.Show(Msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Increments the process counter and updates the UI.
        /// </summary>
        public void ProcessStarted()
        {
            procesCount++;
            CheckDisplay();
        }
        public bool ProcessDisplayEnabled { get; set; }

        private bool inReloginMode = false;
        /// <summary>
        /// Decrements the process counter and updates the UI.
        /// </summary>
        public void ProcessCompleted()
        {
            // Each ProcessCompleted must match one ProcessStarted, or the count drifts and the
            // indicator stays wrong.
            procesCount--;
            CheckDisplay();
        }


        public void CheckDisplay()
        {
            // When the display is disabled, the counter still changes but the UI is not touched.
            if (ProcessDisplayEnabled)
            {                
                FormAppShell.Instance.barButtonItemConnection.Enabled = procesCount > 0;
            }
        }

        public void ShowLoginState(bool loggedIn)
        {
            if (ProcessDisplayEnabled)
            {
                if (!loggedIn)
                {
                    // Guards against re-entry while the relogin form is being created and shown.
                    if (!inReloginMode)
                    {
                         // show red, but not to often.
                        inReloginMode = true;
                        try
                        {
                            // Red doubles as a flag that the relogin form is already open, so
                            // repeated logged-out states open only one form until the color is
                            // reset to Transparent.
                            if (FormAppShell.Instance.barButtonItemConnection.ItemAppearance.Normal.BackColor != System.Drawing.Color.Red)
                            {
                                FormAppShell.Instance.barButtonItemConnection.ItemAppearance.Normal.BackColor = System.Drawing.Color.Red;
                                FormRelogin24 relogin = new FormRelogin24();
                                relogin.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(AppClass.Instance.FormAppShellInstance));
                                relogin.Center();
                                ((System.Windows.Forms.Form)relogin).Show();
                            }
                        }
                        finally
                        {
                            inReloginMode = false;
                        }
                    }
                }
                else
                {
                    FormAppShell.Instance.barButtonItemConnection.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
                }
            }
        }

        public void ShowHttpNoSuccess(SunHttpErrorInfo msg)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0}: {1}\r\n", msg.Method, msg.Url);
            // The interpolated string becomes the format string, so braces inside StatusCode would
            // make AppendFormat throw.
            sb.AppendFormat($"Statuscode: {msg.StatusCode}\r\n");

            // Without an app instance, nothing is logged and no notice is shown.
            if (AppClass.Instance != null)
            {
                AppClass.Instance.WriteToErrorLogfile(sb.ToString());
                // The popup only points the user to the error log; the details go to the log file.
                OF.TaskbarNotifier(SoltaZaStrings.CloudVerbinding, $"{RegelneefStrings.DialogService_ProbleemNaarErrorLogTxt}", 6000);
            }

        }

      

    }
}
