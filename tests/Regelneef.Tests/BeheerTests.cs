/*
 * Exercises the administration screens through the signed-in UI harness. Each test opens a form
 * from the main menu by its group and item captions, finds controls by name, presses buttons and
 * polls until forms appear or close. It then checks the result either by reading it back through a
 * repository from AppRoot or by reopening the screen. All UI work runs inside SignedIn.RunUi, and
 * repository calls made there go through AsyncHelpers.RunSync. The two tests that sign in
 * differently sign in again in a finally block, so the next test in the shared collection does not
 * inherit their account or licence state.
 */
using RegelneefShared;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using WelveVio;
using Xunit;

namespace Regelneef.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another with a shared fixture, which these
    /// tests need because they change the one signed-in application.
    /// </summary>
    [Collection("Signed in")]
    public class BeheerTests
    {
        /// <summary>
        /// Searches every descendant, not only direct children. First throws when no control has
        /// that name, and the cast throws when the type differs, so a renamed or retyped control
        /// fails the test at once.
        /// </summary>
        private static T Control<T>(Control parent, string name) where T : Control =>
            (T)parent.Controls.Find(name, true).First();

        [Fact]
        public void Settings_ChangedOption_IsKeptByTheBackend_AndShownAgain()
        {
            SignedIn.RunUi(() =>
            {
                var form = SignedIn.OpenFromMenu<FormSettings>("Beheer", "Instellingen");
                var check = Control<CheckEdit>(form, "chbAanvraagOpPlanbord");
                // Flipping the current value guarantees a real change whatever the stored setting
                // was before the test.
                bool changed = !check.Checked;
                check.Checked = changed;
                Control<SimpleButton>(form, "psbOk").PerformClick();
                // WaitFor keeps polling until the lambda returns non-null; the form is returned
                // once OK has hidden or disposed it, so the save has finished before the backend
                // is read.
                SignedIn.WaitFor(() => form.IsDisposed || !form.Visible ? form : null);

                // Reading straight from the repository proves the value reached the backend and is
                // not just held by the form.
                SettingsModel kept = AsyncHelpers.RunSync(() => AppRoot.Get<IDiversenRepo>().GetSettingsItem());
                Assert.Equal(changed, kept.se_aanvraagopplanbord);
                // Opening a fresh instance proves the screen loads the stored value back rather
                // than keeping it in memory.
                form = SignedIn.OpenFromMenu<FormSettings>("Beheer", "Instellingen");
                Assert.Equal(changed, Control<CheckEdit>(form, "chbAanvraagOpPlanbord").Checked);
                form.Close();
            });
        }

        [Fact]
        public void UserSettings_OfAUserWithoutStoredPreferences_LoadAndSaveWithoutPreferences()
        {
            SignedIn.RunUi(() =>
            {
                var repo = AppRoot.Get<IUserRepo>();
                // The user is created with null preferences; the test passes as long as Init
                // leaves Preferences null and SavePreferences completes without throwing.
                int us_id = AsyncHelpers.RunSync(() => repo.Insert(new UserModel { us_login = "zondervoorkeur@regelneef.test", us_naam = "Zonder voorkeur", us_preferences = null }));
                var settings = new UserSettings();
                AsyncHelpers.RunSync(() => settings.Init(us_id));
                Assert.Null(settings.Preferences);
                AsyncHelpers.RunSync(() => settings.SavePreferences());
            });
        }

        /// <summary>
        /// Returns the first visible open form of type T, waiting for it because the button click
        /// that opens it may return before it is shown.
        /// </summary>
        private static T Shown<T>() where T : Form =>
            SignedIn.WaitFor(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible));

        /// <summary>
        /// Presses OK and waits until the form is hidden or disposed, so callers can rely on the
        /// save having run.
        /// </summary>
        private static void Ok(Form form)
        {
            Control<SimpleButton>(form, "psbOk").PerformClick();
            SignedIn.WaitFor(() => form.IsDisposed || !form.Visible ? form : null);
        }

        [Fact]
        public void UserLevel_WithoutTheWorkerScreen_TakesItFromTheMenuOfItsUser()
        {
            SignedIn.RunUi(() =>
            {
                var levels = SignedIn.OpenFromMenu<FormUserLevel>("Beheer", "Gebruikersniveaus");
                Control<SimpleButton>(levels, "psbNew").PerformClick();
                var levelEdit = Shown<FormUserLevelEdit>();
                SignedIn.Type(Control<TextEdit>(levelEdit, "sleUl_Oms"), "Planner");
                // The permission rows load after the edit form opens, so the grid is polled until
                // its data source is a non-empty permission list.
                var perms = SignedIn.WaitFor(() => Control<GridControl>(levelEdit, "grdUserLevelPerm").DataSource is List<UserLevelPermModel> l && l.Count > 0 ? l : null);
                Assert.DoesNotContain(perms, p => p.up_enabled);
                // Ticked in the grid: the row's value and the grid check editor's CheckedChanged.
                foreach (var perm in perms) perm.up_enabled = perm.af_code != PermString.FORMUZK;
                // Setting up_enabled on the models raises no editor event, so the form's own
                // check-changed handler is invoked by reflection to make it take up the new
                // values. Every permission except FORMUZK is enabled, and after sign-in the menu
                // checks expect "Uitzendkrachten" disabled and "Klanten" enabled.
                typeof(FormUserLevelEdit).GetMethod("repositoryItemCheckEdit_CheckedChanged", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(levelEdit, new object[] { null, EventArgs.Empty });
                // The level id is read from the permission rows and is later put into the user's
                // level lookup.
                int levelId = perms[0].up_ul_id;
                Ok(levelEdit);
                levels.Close();

                var users = SignedIn.OpenFromMenu<FormUser>("Beheer", "Gebruikers");
                Control<SimpleButton>(users, "psbNew").PerformClick();
                var userEdit = Shown<FormUserEdit>();
                SignedIn.Type(Control<TextEdit>(userEdit, "sleUs_naam"), "Piet Planner");
                SignedIn.Type(Control<TextEdit>(userEdit, "sleUs_login"), "planner@regelneef.test");
                // The lookup's EditValue is set directly instead of choosing through the dropdown.
                Control<LookUpEdit>(userEdit, "cmbUs_ul_id").EditValue = levelId;
                Ok(userEdit);
                users.Close();
                // Closing the shell lets the next SignIn open a fresh main window for the new
                // user.
                FormAppShell.Instance.Close();
            });
            try
            {
                // This environment variable decides which account SignIn uses.
                Environment.SetEnvironmentVariable("AUTH0_STANDIN_EMAIL", "planner@regelneef.test");
                SignedIn.SignIn();
                SignedIn.RunUi(() =>
                {
                    // Only the direct dropdown items of each top-level menu are collected; deeper
                    // submenus are not searched.
                    var items = SignedIn.Shell().MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(g => g.DropDownItems.OfType<ToolStripMenuItem>()).ToList();
                    Assert.False(items.First(i => i.Text == "Uitzendkrachten").Enabled);
                    Assert.True(items.First(i => i.Text == "Klanten").Enabled);
                    FormAppShell.Instance.Close();
                });
            }
            finally
            {
                // Runs even when an assertion failed, so later tests sign in with the usual
                // account again.
                Environment.SetEnvironmentVariable("AUTH0_STANDIN_EMAIL", "beheerder@regelneef.test");
                SignedIn.SignIn();
            }
        }

        [Fact]
        public void Licence_TheStandInsRefusal_MakesEveryScreenReadOnly_AndTakesSms()
        {
            try
            {
                // When signing in with behindLicence false, the licence check refuses, which the
                // asserts below expect to show as read-only mode with SMS turned off.
                SignedIn.SignIn(behindLicence: false);
                SignedIn.RunUi(() =>
                {
                    Assert.True(AppClass.Instance.LicReadOnly);
                    Assert.False(AppClass.Instance.LicSms);
                    FormAppShell.Instance.Close(); // a main window opened behind the licence check
                    // In read-only mode the level list hides its New button.
                    var levels = SignedIn.OpenFromMenu<FormUserLevel>("Beheer", "Gebruikersniveaus");
                    Assert.False(Control<SimpleButton>(levels, "psbNew").Visible);
                    levels.Close();
                    // The SMS item is looked up in the "Communicatie" group only.
                    var communicatie = SignedIn.Shell().MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(g => g.Text == "Communicatie");
                    Assert.False(communicatie.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "SMS").Enabled);
                });
            }
            finally
            {
                // The shell is closed before signing in again so the new sign-in opens its own
                // main window.
                SignedIn.RunUi(() => FormAppShell.Instance.Close());
                SignedIn.SignIn();
            }
        }

        [Fact]
        public void WebForm_WithItsPickedExportProfile_IsKeptAndListed()
        {
            SignedIn.RunUi(() =>
            {
                // The profile is inserted directly so the picker list contains a row with a known
                // id and description.
                int up_id = AsyncHelpers.RunSync(() => AppRoot.Get<IUzkRepo>().InsertUzkExportProfile(new UzkExportProfileModel { up_oms = "Profiel webformulier" }));
                var settings = SignedIn.OpenFromMenu<FormSettings>("Beheer", "Instellingen");
                Control<SimpleButton>(settings, "psbWebForm").PerformClick();
                var forms = Shown<FormWebForm>();
                Control<SimpleButton>(forms, "psbNew").PerformClick();
                var edit = Shown<FormWebFormEdit>();
                SignedIn.Type(Control<TextEdit>(edit, "sleWf_oms"), "Inschrijfformulier");
                SignedIn.Type(Control<TextEdit>(edit, "sleWf_url"), "https://forms.regelneef.test/inschrijven");
                // The handler is registered before the button click that opens the picker, so it
                // is in place when the picker appears.
                SignedIn.WhenShown<FormUzkExportProfile>(pick =>
                {
                    var grid = Control<GridControl>(pick, "grdMain");
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                    // The picker's grid fills asynchronously, so this waits for the inserted
                    // profile before searching the rows for it.
                    SignedIn.WaitFor(() => ((IEnumerable<UzkExportProfileModel>)grid.DataSource)?.FirstOrDefault(p => p.up_id == up_id));
                    // Row handles 0 to RowCount-1 are scanned for the inserted id, and that row is
                    // focused and selected before Select is pressed.
                    view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => ((UzkExportProfileModel)view.GetRow(i)).up_id == up_id);
                    view.SelectRow(view.FocusedRowHandle);
                    Control<SimpleButton>(pick, "psbSelect").PerformClick();
                });
                var profile = Control<ButtonEdit>(edit, "slbUp_oms");
                // Clicking the editor's first button opens the profile picker handled above.
                profile.PerformClick(profile.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().First());
                // Waits until the picked profile's description appears in the editor, which shows
                // the pick has been applied.
                SignedIn.WaitFor(() => profile.Text == "Profiel webformulier" ? profile : null);
                Ok(edit);

                var kept = AsyncHelpers.RunSync(() => AppRoot.Get<IDiversenRepo>().GetWebFormList()).Single(w => w.wf_oms == "Inschrijfformulier");
                // The tuple compares the kept profile id and URL in one assert.
                Assert.Equal((up_id, "https://forms.regelneef.test/inschrijven"), (kept.wf_up_id, kept.wf_url));
                // Waits for the new web form to appear in the list's grid, proving the list was
                // refreshed after the save.
                SignedIn.WaitFor(() => ((IEnumerable<WebFormModel>)Control<GridControl>(forms, "grdMain").DataSource).FirstOrDefault(w => w.wf_id == kept.wf_id));
                forms.Close();
                settings.Close();
            });
        }

        /// <summary>Answers a message box by the button that gives the result.</summary>
        private static void Answer(Form box, DialogResult result) =>
            box.Controls.OfType<Button>().First(b => b.DialogResult == result).PerformClick();

        [Fact]
        public void ApiKey_IsShownOnceWhenCreated_ListedWithItsRights_AndRevokedWithAReason()
        {
            SignedIn.RunUi(() =>
            {
                var keys = SignedIn.OpenFromMenu<FormApiKeys>("Beheer", "API-sleutels");
                string secret = null;
                // Both handlers are registered before New is pressed. The inner one is set up
                // before OK because saving opens the screen that shows the new key, and the key
                // text is captured into secret there.
                SignedIn.WhenShown<FormApiKeyEdit>(edit =>
                {
                    SignedIn.Type(Control<TextEdit>(edit, "sleName"), "Koppeling loonadministratie");
                    Control<CheckEdit>(edit, "chbRead").Checked = true;
                    SignedIn.WhenShown<FormApiKeyCreated>(created =>
                    {
                        secret = Control<TextEdit>(created, "sleApiKey").Text;
                        created.Close();
                    });
                    Ok(edit);
                });
                Control<SimpleButton>(keys, "psbNew").PerformClick();
                // The created key must start with the "rn_" prefix.
                Assert.StartsWith("rn_", secret);

                var grid = Control<GridControl>(keys, "grdMain");
                var listed = SignedIn.WaitFor(() => ((IEnumerable<RegelneefApiKeyModel>)grid.DataSource).FirstOrDefault(k => k.Name == "Koppeling loonadministratie"));
                // Only Read was ticked, so the listed key must allow reading but not writing, and
                // it must be enabled.
                Assert.True(listed.CanRead && !listed.CanWrite && listed.IsEnabled);

                // The reason prompt is a plain Form. Its handler registers the confirmation
                // handler before answering OK, because OK is what brings up the Yes/No
                // confirmation.
                SignedIn.WhenShown<Form>(reason =>
                {
                    // The prompt's first TextEdit receives the revoke reason.
                    reason.Controls.OfType<TextEdit>().First().Text = "Contract beëindigd";
                    SignedIn.WhenShown<Form>(confirm => Answer(confirm, DialogResult.Yes));
                    Answer(reason, DialogResult.OK);
                });
                Control<SimpleButton>(keys, "psbRevoke").PerformClick();
                // Polls the repository until the same key id comes back with RevokedAt set, then
                // checks the stored reason and the disabled flag.
                var kept = SignedIn.WaitFor(() => AsyncHelpers.RunSync(() => AppRoot.Get<IRegelneefApiKeyRepo>().List(true)).SingleOrDefault(k => k.Id == listed.Id && k.RevokedAt != null));
                Assert.Equal("Contract beëindigd", kept.RevokeReason);
                Assert.False(kept.IsEnabled);
                keys.Close();
            });
        }
    }
}
