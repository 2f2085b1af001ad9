/*
 * Tests the program's start: sign-in with the program's own login form, the loaded user, and the
 * main window's menu. The test signs in on the shared UI thread without the licence step of
 * SignedIn.SignIn, then signs in again the usual way so later tests in the collection find the
 * state they expect.
 */
using SoltaZa;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Regelneef.Tests
{
    [Collection("Signed in")]
    public class StartTests
    {
        [Fact]
        public void Start_SignsIn_LoadsUser_AndBuildsMainWindowMenu()
        {
            // The finally block runs whether or not the assertions pass.
            try
            {
                SignedIn.RunUi(() =>
                {
                    AppRoot.Wire(new RegelneefModule());
                    SignedIn.WriteIni();
                    var login = new FormLogin24();
                    login.ShowDialog();
                    Assert.True(login.IsSuccess);
                    Assert.Equal(1, AppClass.Instance.UserId);

                    if (FormAppShell.Instance.Visible) FormAppShell.Instance.Close(); // an earlier test's main window
                    FormAppShell shell = FormAppShell.Instance;
                    var groups = new System.Collections.Generic.List<ToolStripMenuItem>();
                    // This handler runs inside ShowDialog's message loop; it turns off the close
                    // prompt so that Close ends the dialog.
                    shell.Shown += (s, e) =>
                    {
                        groups.AddRange(shell.MainMenuStrip.Items.OfType<ToolStripMenuItem>());
                        Assert.True(groups.SelectMany(g => g.DropDownItems.OfType<ToolStripMenuItem>()).All(i => i.Enabled));
                        shell.ShellCloseAsk = false;
                        shell.Close();
                    };
                    // This call blocks until the Shown handler closes the window, so groups is
                    // filled by the time the next assertion runs.
                    shell.ShowDialog();
                    Assert.Contains(groups, g => g.Text == "Uitzendkrachten");
                });
            }
            finally { SignedIn.SignIn(); } // the next tests begin behind the licence check again
        }
    }
}
