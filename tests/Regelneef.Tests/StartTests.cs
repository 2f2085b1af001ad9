using SoltaZa;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Regelneef.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Runs the given UI work on an STA thread with its own message loop; fails after the timeout
        /// instead of hanging on a dialog.
        /// </summary>
        public static void RunUi(Action work, int seconds = 90)
        {
            Exception error = null;
            var thread = new Thread(() => { try { work(); } catch (Exception ex) { error = ex; } }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(seconds)), "the UI did not finish in time (a dialog may be open)");
            if (error != null) throw new Exception("UI work failed", error);
        }

        [Fact]
        public void Start_SignsIn_LoadsUser_AndBuildsMainWindowMenu()
        {
            using (var server = BackendServer.Start())
            {
                string appDir = Path.GetDirectoryName(Application.ExecutablePath);
                File.WriteAllText(Path.Combine(appDir, "regelneef.ini"),
                    "[Settings]\nServiceUrl=" + server.Url + "\nClientcode=DEMO\nHotMessageTestLocation=" + server.Url + "/public\n");
                foreach (string folder in new[] { "temp", "reports", "runtimes" }) Directory.CreateDirectory(Path.Combine(appDir, folder));
                Environment.SetEnvironmentVariable("AUTH0_STANDIN_EMAIL", "beheerder@regelneef.test");

                RunUi(() =>
                {
                    AppRoot.Wire(new RegelneefModule());
                    var login = new FormLogin24();
                    Application.Run(login);
                    Assert.True(login.IsSuccess);
                    Assert.Equal(1, AppClass.Instance.UserId);

                    FormAppShell shell = FormAppShell.Instance;
                    var groups = new System.Collections.Generic.List<ToolStripMenuItem>();
                    shell.Shown += (s, e) =>
                    {
                        groups.AddRange(shell.MainMenuStrip.Items.OfType<ToolStripMenuItem>());
                        Assert.True(groups.SelectMany(g => g.DropDownItems.OfType<ToolStripMenuItem>()).All(i => i.Enabled));
                        shell.ShellCloseAsk = false;
                        shell.Close();
                    };
                    Application.Run(shell);
                    Assert.Contains(groups, g => g.Text == "Uitzendkrachten");
                });
            }
        }
    }
}
