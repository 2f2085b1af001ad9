/*
 * Runs the management screens of the signed-in program: branches and their user rights,
 * administrations and the book year, related databases, the audit log, signing in again after a
 * lost session, and the About screen. Each test answers message boxes and modal edit screens
 * through WhenShown handlers registered before the click that opens them. It then waits until
 * grids or settings show the result and checks what the repositories kept. The lost-session test
 * signs in again in its finally block, so later tests in the collection start signed in even when
 * it fails.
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
	[Collection("Signed in")]
	public class BeheerMoreTests
	{
		/// <summary>
		/// Recursive lookup by name; First throws when nothing matches.
		/// </summary>
		private static T Control<T>(Control parent, string name) where T : Control =>
			(T)parent.Controls.Find(name, true).First();

		/// <summary>
		/// FirstOrDefault takes the earliest opened visible form of the type.
		/// </summary>
		private static T Shown<T>() where T : Form =>
			SignedIn.WaitFor(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible));

		/// <summary>
		/// Clicks the box's button whose DialogResult is the given answer; First throws when the
		/// box has none.
		/// </summary>
		private static void Answer(Form box, DialogResult result) =>
			box.Controls.OfType<Button>().First(b => b.DialogResult == result).PerformClick();

		[Fact]
		public void Branch_IsKeptAndListed_AndItsRightsGoToTheActiveUsers()
		{
			SignedIn.RunUi(() =>
			{
				// The lookups a branch requires: an office and an administration.
				AsyncHelpers.RunSync(() => AppRoot.Get<IBureauRepo>().Insert(new BureauModel { bu_uid = "bu-oost", bu_naam = "Bureau Oost" }));
				// af_code 20 is looked up again below to learn the id the backend gave it.
				AsyncHelpers.RunSync(() => AppRoot.Get<IAdmRepo>().Insert(new AdmModel { af_code = "20", af_oms = "Oost" }));
				var list = SignedIn.OpenFromMenu<FormFiliaal>("Beheer", "Filialen");
				Control<SimpleButton>(list, "psbNew").PerformClick();
				var edit = Shown<FormFiliaalEdit>();
				SignedIn.Type(Control<TextEdit>(edit, "sleFi_Naam"), "Filiaal Oost");
				SignedIn.Type(Control<TextEdit>(edit, "sleFi_plaats"), "Enschede");
				// The office lookup takes its bu_uid key, while the administration lookup below
				// needs the generated af_id.
				Control<LookUpEdit>(edit, "cmbFi_bu_uid").EditValue = "bu-oost";
				var adm = AsyncHelpers.RunSync(() => AppClass.Instance.AppLists.GetAdmList()).First(a => a.af_code == "20");
				Control<LookUpEdit>(edit, "cmbFi_af_id").EditValue = adm.af_id;
				// Registered before OK so that the box OK raises is closed as soon as it shows.
				SignedIn.WhenShown<Form>(box => box.Close()); // "no user has rights to it yet"
				Control<SimpleButton>(edit, "psbOk").PerformClick();
				// Either outcome counts as closed: the screen may hide or be disposed.
				SignedIn.WaitFor(() => edit.IsDisposed || !edit.Visible ? edit : null);

				var grid = Control<GridControl>(list, "grdMain");
				var listed = SignedIn.WaitFor(() => ((IEnumerable<FiliaalModel>)grid.DataSource).FirstOrDefault(f => f.fi_naam == "Filiaal Oost"));
				Assert.Equal("Enschede", listed.fi_plaats);
				Assert.Equal(adm.af_id, listed.fi_af_id);

				((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).FocusedRowHandle = ((List<FiliaalModel>)grid.DataSource).IndexOf(listed);
				// The confirmation is answered Yes. The handler for the box that follows is
				// registered before answering, since that box appears as a result of the answer.
				SignedIn.WhenShown<Form>(confirm =>
				{
					SignedIn.WhenShown<Form>(done => done.Close());
					Answer(confirm, DialogResult.Yes);
				});
				Control<SimpleButton>(list, "psbRights").PerformClick();
				// Polls the repository until user 1 holds a right on the new branch.
				var rights = SignedIn.WaitFor(() => AsyncHelpers.RunSync(() => AppRoot.Get<IUserRepo>().GetUserFiliaalList(1)).FirstOrDefault(uf => uf.uf_fi_id == listed.fi_id));
				Assert.NotNull(rights);
				list.Close();
			});
		}

		[Fact]
		public void Administration_IsKeptAndListed_AndTheBookYearMovesOn()
		{
			SignedIn.RunUi(() =>
			{
				var list = SignedIn.OpenFromMenu<FormAdm>("Beheer", "Administraties");
				// The edit screen's handler fills and saves it while the list waits, so it is
				// registered before New.
				SignedIn.WhenShown<FormAdmEdit>(edit =>
				{
					SignedIn.Type(Control<TextEdit>(edit, "sleAf_code"), "30");
					SignedIn.Type(Control<TextEdit>(edit, "sleAf_oms"), "Uitzend Noord");
					Control<SimpleButton>(edit, "psbOk").PerformClick();
				});
				Control<SimpleButton>(list, "psbNew").PerformClick();
				var grid = Control<GridControl>(list, "grdMain");
				SignedIn.WaitFor(() => ((IEnumerable<AdmModel>)grid.DataSource).FirstOrDefault(a => a.af_code == "30" && a.af_oms == "Uitzend Noord"));
				// WaitFor returns the list, not null, only once no administration edit screen is
				// open.
				SignedIn.WaitFor(() => Application.OpenForms.OfType<FormAdmEdit>().Any() ? null : list); // its screen closed after OK
				list.Close();

				var settings = SignedIn.OpenFromMenu<FormSettings>("Beheer", "Instellingen");
				// Read before the change: the book-year screen must propose year + 1, and after OK
				// both the settings field and the kept settings must hold it.
				int year = AppClass.Instance.AppSet.se_boekjaar;
				SignedIn.WhenShown<FormBoekjaarEdit>(boekjaar =>
				{
					Assert.Equal((year + 1).ToString(), Control<ComboBoxEdit>(boekjaar, "cmbBoekjaarNieuw").Text);
					Control<CheckEdit>(boekjaar, "chbTransport").Checked = true;
					SignedIn.WhenShown<Form>(confirm =>
					{
						SignedIn.WhenShown<Form>(done => done.Close());
						Answer(confirm, DialogResult.Yes);
					});
					Control<SimpleButton>(boekjaar, "psbOk").PerformClick();
				});
				// The link's handler is non-public, so it is invoked through reflection with a
				// null sender and empty event args.
				typeof(FormSettings).GetMethod("lnkBoekjaarEdit_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(settings, new object[] { null, EventArgs.Empty });
				SignedIn.WaitFor(() => Control<TextEdit>(settings, "sleBoekjaar").Text == (year + 1).ToString() ? settings : null);
				Control<SimpleButton>(settings, "psbOk").PerformClick();
				SignedIn.WaitFor(() => settings.IsDisposed || !settings.Visible ? settings : null);
				Assert.Equal(year + 1, AsyncHelpers.RunSync(() => AppRoot.Get<IDiversenRepo>().GetSettingsItem()).se_boekjaar);
			});
		}

		[Fact]
		public void RelatedDatabase_IsKeptAndListed()
		{
			SignedIn.RunUi(() =>
			{
				var settings = SignedIn.OpenFromMenu<FormSettings>("Beheer", "Instellingen");
				// Set inside the handler once the new row is listed; the outer wait uses it to
				// know that the nested screens are done.
				bool listed = false;
				SignedIn.WhenShown<FormRelatedDb>(dbs =>
				{
					SignedIn.WhenShown<FormRelatedDbEdit>(edit =>
					{
						SignedIn.Type(Control<TextEdit>(edit, "sleRd_desc"), "Zusterbedrijf Zwolle");
						SignedIn.Type(Control<TextEdit>(edit, "sleRd_apikey"), "rn_zwolle_123");
						Control<SimpleButton>(edit, "psbOk").PerformClick();
					});
					Control<SimpleButton>(dbs, "psbNew").PerformClick();
					var grid = Control<GridControl>(dbs, "grdMain");
					SignedIn.WaitFor(() => ((IEnumerable<RelatedDbModel>)grid.DataSource).FirstOrDefault(d => d.rd_desc == "Zusterbedrijf Zwolle"));
					listed = true;
					dbs.Close();
				});
				Control<SimpleButton>(settings, "psbRelatedDb").PerformClick();
				SignedIn.WaitFor(() => listed ? settings : null);
				// The API key must come back from the repository as typed.
				var kept = AsyncHelpers.RunSync(() => AppRoot.Get<IDiversenRepo>().GetRelatedDbList()).Single(d => d.rd_desc == "Zusterbedrijf Zwolle");
				Assert.Equal("rn_zwolle_123", kept.rd_apikey);
				settings.Close();
			});
		}

		[Fact]
		public void AuditLog_ListsTheKeptEntries_OfTheTypeSearchedFor()
		{
			SignedIn.RunUi(() =>
			{
				var logs = AppRoot.Get<IDiversenRepo>();
				AsyncHelpers.RunSync(() => logs.InsertLog(new LogModel { lg_datetime = DateTime.Now, lg_message = "Export loonadministratie", lg_type = "EXPORT" }));
				// Only today's EXPORT entry is expected after the search, so the five-day-old one
				// must fall outside the log's date range; the LOGIN entry is dropped by type.
				AsyncHelpers.RunSync(() => logs.InsertLog(new LogModel { lg_datetime = DateTime.Now.AddDays(-5), lg_message = "Oude export", lg_type = "EXPORT" }));
				AsyncHelpers.RunSync(() => logs.InsertLog(new LogModel { lg_datetime = DateTime.Now, lg_message = "Aangemeld", lg_type = "LOGIN" }));
				var form = SignedIn.OpenFromMenu<FormLog>("Beheer", "Logboek");
				var grid = Control<GridControl>(form, "grdMain");
				// Waits for the first load, known by the LOGIN entry, so the search below replaces
				// a filled grid.
				SignedIn.WaitFor(() => ((IEnumerable<LogModel>)grid.DataSource).Any(l => l.lg_message == "Aangemeld") ? grid : null);
				SignedIn.Type(Control<TextEdit>(form, "sleType"), "EXPORT");
				Control<SimpleButton>(form, "psbSearch").PerformClick();
				// Waits until every listed row is EXPORT, then takes a copy of the rows to
				// compare.
				var shown = SignedIn.WaitFor(() => ((IEnumerable<LogModel>)grid.DataSource).All(l => l.lg_type == "EXPORT") ? ((IEnumerable<LogModel>)grid.DataSource).ToList() : null);
				Assert.Equal(new[] { "Export loonadministratie" }, shown.Select(l => l.lg_message));
				form.Close();
			});
		}

		[Fact]
		public void LostSession_AsksToSignInAgain_AndTheScreenThenLoads()
		{
			// The finally block restores the sign-in whatever happens inside.
			try
			{
				SignedIn.RunUi(() =>
				{
					SignedIn.Shell();
					AppRoot.Get<IDialogService>().ProcessDisplayEnabled = true; // as the main window's load does for the services it starts with
					AsyncHelpers.RunSync(() => AppRoot.Get<IDiversenRepo>().InsertLog(new LogModel { lg_datetime = DateTime.Now, lg_message = "Sessie verlopen", lg_type = "RELOGIN" }));
					Assert.True(AsyncHelpers.RunSync(() => AppRoot.Get<IUserRepo>().UserLogOffSessionWeb())); // the backend ends the session; the program still holds its token

					SignedIn.WriteIni(); // the relogin form reads the service url there, as the first sign-in did
					var log = SignedIn.OpenFromMenu<FormLog>("Beheer", "Logboek");
					// Opening the log after the session has ended brings up the sign-in-again
					// form.
					var relogin = Shown<FormRelogin24>();
					var grid = Control<GridControl>(log, "grdMain");
					Assert.Empty((IEnumerable<LogModel>)grid.DataSource); // the refused call is not repeated
					Control<SimpleButton>(relogin, "psbAanmeld").PerformClick();
					// Waits for psbLogin to be enabled after psbAanmeld before clicking it.
					var login = SignedIn.WaitFor(() => Control<SimpleButton>(relogin, "psbLogin").Enabled ? Control<SimpleButton>(relogin, "psbLogin") : null);
					SignedIn.WhenShown<Form>(box => box.Close()); // "SysaLin debug info" as it closes: the relogin form is no screen of the shell's list
					login.PerformClick();
					// Disposal of the relogin form marks the end of the new sign-in.
					SignedIn.WaitFor(() => relogin.IsDisposed ? relogin : null);

					// Searching again now loads the log, the seeded RELOGIN entry included.
					Control<SimpleButton>(log, "psbSearch").PerformClick();
					SignedIn.WaitFor(() => ((IEnumerable<LogModel>)grid.DataSource).FirstOrDefault(l => l.lg_message == "Sessie verlopen"));
					log.Close();
				});
			}
			finally
			{
				// When it failed: the screens it left open (disposed, so no closing box), then signed in again as the next tests begin.
				SignedIn.RunUi(() => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f is FormLog || f is FormRelogin24).ToList()) f.Dispose(); });
				SignedIn.SignIn();
			}
		}

		[Fact]
		public void About_ShowsTheUsersLevelAndTheVersion_AndCloses()
		{
			SignedIn.RunUi(() =>
			{
				var about = SignedIn.OpenFromMenu<FormAbout>("Beheer", "Over");
				var grid = Control<GridControl>(about, "grdMain");
				// The user's level is fetched to compare with the first row's value.
				var level = AsyncHelpers.RunSync(() => AppRoot.Get<IUserLevelRepo>().GetItem(AppClass.Instance.UserLevelId));
				// Rows are name and value pairs; the values: the user's level, then the version and the program's date.
				var values = SignedIn.WaitFor(() => ((System.Collections.IEnumerable)grid.DataSource)?.Cast<object>()
					.Select(r => (string)r.GetType().GetProperty("Value").GetValue(r)).ToList());
				Assert.Equal(level.ul_oms, values[0]);
				// The second value must start with the version followed by three spaces, and the
				// program path must be among the values.
				Assert.StartsWith(AppClass.Instance.AppVersion + "   ", values[1]);
				Assert.Contains(AppClass.Instance.AppPath, values);
				Control<SimpleButton>(about, "psbClose").PerformClick();
				SignedIn.WaitFor(() => about.IsDisposed || !about.Visible ? about : null);
			});
		}
	}
}
