/*
 * Runs placements, the planboard, absences and the placement and day-planning editors through
 * their forms, each test on the UI thread via SignedIn.RunUi. Tests seed workers, clients and
 * placements through the repositories, fill editors found by control name, and then check both
 * what the repository keeps and what the list grid shows. Helpers open the planning list focused
 * on one placement and, from there, its editor or its day planning. They also reach private menu
 * items, buttons, tables and handlers through reflection and answer question boxes. Settings a
 * test changes are set back in a finally block.
 */
using RegelneefShared;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Xunit;

namespace Regelneef.Tests
{
    /// <summary>
    /// Tests in this xUnit collection run one after another, never in parallel with each other.
    /// </summary>
    [Collection("Signed in")]
    public class PlanningTests
    {
        /// <summary>Waits for the program's own async work, handling messages meanwhile.</summary>
        private static T Await<T>(Task<T> task)
        {
            // Result is read only after completion, so it does not block; a fault comes out of
            // Result as an AggregateException.
            SignedIn.WaitFor(() => task.IsCompleted ? "" : null);
            return task.Result;
        }

        // A worker whose ID was checked and who is available every weekday, so a placement's checks warn of nothing.
        private static int NewUzk(string naam) => Await(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_naam = naam, uk_voornaam = "Piet", uk_fi_id = 1, uk_idchecked = true,
            uk_besma = true, uk_besdi = true, uk_beswo = true, uk_besdo = true, uk_besvr = true, uk_besza = true, uk_beszo = true }));
        /// <summary>
        /// A client in branch 1, the same branch as the workers NewUzk makes.
        /// </summary>
        private static int NewKlant(string naam) => Await(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = naam, kl_fi_id = 1 }));

        [Fact]
        public void Plaatsing_InsertedForWorkerAtClient_IsKeptAndShownInPlanlijst()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                int uk_id = NewUzk("Plaatsman");
                int kl_id = NewKlant("Bouwbedrijf Plaats");
                // Two days back, so the placement is already running today.
                DateTime start = DateTime.Today.AddDays(-2);

                var edit = Await(FormUzkPlaatsingMultiEdit.CreateOrActivate(FormUzkPlaatsingMultiEdit.FormUzkPlaatsingMultiEdit_MutMode.Insert, Screen.PrimaryScreen));
                // ContinueWith turns a fault into a result, so Await does not throw here; the test
                // checks the outcome later.
                Await(edit.AddUzkForInsert(new List<int> { uk_id }).ContinueWith(t => t.Exception));
                Await(edit.SetKlant(kl_id, "Bouwbedrijf Plaats").ContinueWith(t => t.Exception));
                var slePl_start = edit.Controls.Find("slePl_start", true).OfType<DevExpress.XtraEditors.BaseEdit>().Single();
                slePl_start.EditValue = start;
                // DoValidate runs the editor's validation on the value set in code, as when a user
                // leaves the field.
                slePl_start.DoValidate();
                edit.Controls.Find("psbOk", true).OfType<Button>().Single().PerformClick();
                SignedIn.WaitFor(() => edit.IsDisposed || !edit.Visible ? "" : null);

                // Single requires exactly one placement for this worker, so a second saved copy
                // would also fail here.
                PlaatsingModel kept = Await(AppRoot.Get<IUzkPlaatsingRepo>().GetList()).Single(p => p.pl_uk_id == uk_id);
                Assert.Equal(kl_id, kept.pl_kl_id);
                Assert.Equal(start, kept.pl_start);

                var list = SignedIn.OpenFromMenu<FormPlanlijst>("Uitzendkrachten", "Planlijst");
                var grid = list.Controls.Find("grdMain", true).OfType<DevExpress.XtraGrid.GridControl>().First();
                // Planning list rows are dynamic dictionaries. Rows without a uzknaam key are
                // skipped, and the row is matched on the worker.
                dynamic row = SignedIn.WaitFor(() => ((System.Collections.IEnumerable)grid.DataSource)?.Cast<dynamic>().FirstOrDefault(r => ((IDictionary<string, object>)r).ContainsKey("uzknaam") && r.pl_uk_id == uk_id));
                Assert.Equal("Bouwbedrijf Plaats", (string)row.kl_naam);
                list.Close();
            });
        }

        [Fact]
        public void Planbord_ShowsTheClientWithItsPlacedWorkersPerDay()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                int uk_id = NewUzk("Bordman");
                int kl_id = NewKlant("Bordklant");
                // Started thirty days ago, so the placement is running on the day column asserted
                // below.
                int pl_id = Await(AppRoot.Get<IUzkPlaatsingRepo>().Insert(new PlaatsingModel { pl_uk_id = uk_id, pl_kl_id = kl_id, pl_start = DateTime.Today.AddDays(-30) }));

                var bord = SignedIn.OpenFromMenu<FormPlanbordUzk>("Uitzendkrachten", "Planbord");
                var grid = bord.Controls.Find("grdMain", true).OfType<DevExpress.XtraGrid.GridControl>().First();
                var row = SignedIn.WaitFor(() => ((System.Collections.IEnumerable)grid.DataSource)?.OfType<PlanbordUzkModel>().FirstOrDefault(r => r.kl_id == kl_id));
                Assert.Equal("Bordklant", row.kl_naam);
                // The day 21 cell names the placement by its id as text.
                Assert.Equal(pl_id.ToString(), row.dag21plaatsing);
                // The day's info string is parsed by DagInfoPlanbordUzk; one worker is placed that
                // day.
                Assert.Equal(1, new DagInfoPlanbordUzk(row.dag21info).AantalGeplaatst);
                bord.Close();
            });
        }

        [Fact]
        public void Planbord_ShowsARequestWithItsNeededAndPlacedWorkersPerDay()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                var diversen = AppRoot.Get<IDiversenRepo>();
                var settings = Await(diversen.GetSettingsItem());
                // Turns on requests on the planboard for this test; finally turns the setting off
                // again.
                settings.se_aanvraagopplanbord = true;
                Await(diversen.UpdateSettings(settings));
                try
                {
                    // Monday of this week: (day + 6) % 7 days back, e.g. Wednesday 3 gives 2 and
                    // Sunday 0 gives 6.
                    DateTime monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
                    int kl_id = NewKlant("Oogstklant");
                    var aanvraag = AppRoot.Get<IAanvraagRepo>();
                    // A request for the client from this Monday, with its need counted per day.
                    int av_id = Await(aanvraag.Insert(new AanvraagModel { av_kl_id = kl_id, av_oms = "Oogst", av_dat = monday, av_dataanvang = monday, av_aantalperdag = true }));
                    // Needs 2 workers on Monday, stored under its day number since 1900.
                    Await(aanvraag.SaveAanvraagDatList(new List<AanvraagDatModel> { new AanvraagDatModel { ad_id = -1, ad_av_id = av_id, ad_dt_id = monday.DaysSince1900(), ad_nodig = 2 } }));
                    // One new worker placed on the request from Monday, linked through pl_av_id.
                    Await(AppRoot.Get<IUzkPlaatsingRepo>().Insert(new PlaatsingModel { pl_uk_id = NewUzk("Oogstman"), pl_kl_id = kl_id, pl_av_id = av_id, pl_start = monday }));

                    var bord = SignedIn.OpenFromMenu<FormPlanbordUzk>("Uitzendkrachten", "Planbord");
                    var grid = bord.Controls.Find("grdMain", true).OfType<DevExpress.XtraGrid.GridControl>().First();
                    var row = SignedIn.WaitFor(() => ((System.Collections.IEnumerable)grid.DataSource)?.OfType<PlanbordUzkModel>().FirstOrDefault(r => r.av_id == av_id));
                    // The row is the request's own row, with the client's name and the request
                    // description.
                    Assert.Equal((1, "Oogstklant", "Oogst"), (row.isaanvraag, row.kl_naam, row.av_oms));
                    var maandag = new DagInfoPlanbordUzk(row.dag01info);
                    // Monday is a request day with 2 needed and 1 placed.
                    Assert.Equal((true, 2, 1), (maandag.IsAanvraag, maandag.AantalNodig, maandag.AantalGeplaatst));
                    // Tuesday has no need recorded, so 0 needed, while the running placement still
                    // counts 1 placed.
                    Assert.Equal((0, 1), (new DagInfoPlanbordUzk(row.dag02info).AantalNodig, new DagInfoPlanbordUzk(row.dag02info).AantalGeplaatst));
                    bord.Close();
                }
                finally
                {
                    // Writes the same settings object back with the flag cleared; it was read
                    // before the try.
                    settings.se_aanvraagopplanbord = false;
                    Await(diversen.UpdateSettings(settings));
                }
            });
        }

        [Fact]
        public void PlaatsingEdit_EndBeforeStart_IsRefusedWithTheCodesMessage()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                int uk_id = NewUzk("Omgekeerd");
                var edit = Await(FormUzkPlaatsingMultiEdit.CreateOrActivate(FormUzkPlaatsingMultiEdit.FormUzkPlaatsingMultiEdit_MutMode.Insert, Screen.PrimaryScreen));
                Await(edit.AddUzkForInsert(new List<int> { uk_id }).ContinueWith(t => t.Exception));
                // Start today and end yesterday, each validated as a user would.
                foreach (var (name, date) in new[] { ("slePl_start", DateTime.Today), ("slePl_eind", DateTime.Today.AddDays(-1)) })
                {
                    var editor = edit.Controls.Find(name, true).OfType<DevExpress.XtraEditors.BaseEdit>().Single();
                    editor.EditValue = date;
                    editor.DoValidate();
                }
                edit.Controls.Find("psbOk", true).OfType<Button>().Single().PerformClick();

                // The editor keeps its messages in its private plaatsingmsg table, one pm_msg per
                // row.
                var msgs = (System.Data.DataTable)typeof(FormUzkPlaatsingMultiEdit).GetField("plaatsingmsg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(edit);
                var msg = SignedIn.WaitFor(() => msgs.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["pm_msg"]).FirstOrDefault());
                // The message names the end date in dd-MM-yyyy form.
                Assert.Contains(DateTime.Today.AddDays(-1).ToString("dd-MM-yyyy"), msg);
                Assert.DoesNotContain(Await(AppRoot.Get<IUzkPlaatsingRepo>().GetList()), p => p.pl_uk_id == uk_id);
                // Nothing was saved, so closing asks whether to drop the changes.
                CloseUnsaved(edit);
            });
        }

        [Fact]
        public void PlaatsingEdit_OrderNumberTickedRequiredInTheSettings_IsRefusedWithItsMessage()
        {
            SignedIn.RunUi(() =>
            {
                // Opens the settings from the Beheer menu to tick PL_ORDERNR as a required field.
                var settings = SignedIn.OpenFromMenu<FormSettings>("Beheer", "Instellingen");
                var tab = settings.Controls.Find("tabReqField", true).OfType<DevExpress.XtraTab.XtraTabPage>().Single();
                ((DevExpress.XtraTab.XtraTabControl)tab.Parent).SelectedTabPage = tab;
                var reqFields = settings.Controls.Find("ctrlReqField", true).Single();
                // Waits until the required-fields grid lists PL_ORDERNR, then takes the index of
                // its row with rf_rt_id 3.
                int row = Ui.Rows<ReqFieldModel>(reqFields, "grvReqField", r => r.Any(f => f.rf_field == "PL_ORDERNR")).FindIndex(f => f.rf_rt_id == 3 && f.rf_field == "PL_ORDERNR");
                Ui.Field<DevExpress.XtraGrid.Views.Base.ColumnView>(reqFields, "grvReqField").SetRowCellValue(row, "rf_req", true);
                settings.Controls.Find("psbOk", true).OfType<Button>().Single().PerformClick();
                // Returns the form itself once it is closed, a non-null value that ends the wait.
                SignedIn.WaitFor(() => settings.IsDisposed || !settings.Visible ? settings : null);
                try
                {
                    int uk_id = NewUzk("Zonderorder");
                    var edit = Await(FormUzkPlaatsingMultiEdit.CreateOrActivate(FormUzkPlaatsingMultiEdit.FormUzkPlaatsingMultiEdit_MutMode.Insert, Screen.PrimaryScreen));
                    Await(edit.AddUzkForInsert(new List<int> { uk_id }).ContinueWith(t => t.Exception));
                    var slePl_start = edit.Controls.Find("slePl_start", true).OfType<DevExpress.XtraEditors.BaseEdit>().Single();
                    slePl_start.EditValue = DateTime.Today;
                    slePl_start.DoValidate();
                    edit.Controls.Find("psbOk", true).OfType<Button>().Single().PerformClick();

                    var msgs = Table(edit, "plaatsingmsg");
                    // All messages are joined with a bar, so the assertion finds the order number
                    // among any others.
                    var msg = SignedIn.WaitFor(() => msgs.Rows.Count > 0 ? string.Join(" | ", msgs.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["pm_msg"])) : null);
                    Assert.Contains(edit.Controls.Find("txtPl_ordernr", true).Single().Text, msg);
                    Assert.DoesNotContain(Await(AppRoot.Get<IUzkPlaatsingRepo>().GetList()), p => p.pl_uk_id == uk_id);
                    CloseUnsaved(edit);
                }
                finally
                {
                    // Clears the required flag through the repository even when the test fails, so
                    // later placements are saved without an order number.
                    var repo = AppRoot.Get<IDiversenRepo>();
                    var list = Await(repo.GetReqFieldList());
                    list.Single(f => f.rf_rt_id == 3 && f.rf_field == "PL_ORDERNR").rf_req = false;
                    Await(repo.SaveReqFieldList(list));
                }
            });
        }

        [Fact]
        public void Absentie_KeptForWorker_IsShownInAbsentieLijst()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                int uk_id = NewUzk("Absentman");
                int at_id = Await(AppRoot.Get<IAbsentTypeRepo>().Insert(new AbsentTypeModel { at_oms = "Ziek" }));
                // Kept through the repository: the absence editor's type picker (a modal FormBase2) does not open under Mono.
                Await(AppRoot.Get<IUzkAbsentRepo>().Insert(new UzkAbsentModel { ub_uk_id = uk_id, ub_at_id = at_id, ub_start = DateTime.Today }));

                var list = SignedIn.OpenFromMenu<FormPlanlijstAbsent>("Uitzendkrachten", "Absentie");
                var grid = list.Controls.Find("grdMain", true).OfType<DevExpress.XtraGrid.GridControl>().First();
                var row = SignedIn.WaitFor(() => ((System.Collections.IEnumerable)grid.DataSource)?.OfType<PlanlijstAbsentModel>().FirstOrDefault(r => r.ub_uk_id == uk_id));
                Assert.Equal("Ziek", row.at_oms);
                // uzknaam is surname, comma, first name.
                Assert.Equal("Absentman, Piet", row.uzknaam);
                // The columns come from the list's report layout: the row's values under their captions.
                Func<string, string> shown = caption => Ui.Shown(list, "grvMain", row, caption);
                // The start date is expected in dd-MM-yyyy form under its caption.
                Assert.Equal(("Absentman, Piet", "Ziek", DateTime.Today.ToString("dd-MM-yyyy")), (shown("Uitzendkracht"), shown("Soort"), shown("Startdatum")));
                list.Close();
            });
        }

        [Fact]
        public void AbsentieEdit_WithoutType_IsRefusedWithTheCodesMessage()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                int uk_id = NewUzk("Zondertype");
                var edit = Await(FormUzkAbsentMultiEdit.CreateOrActivate(FormUzkAbsentMultiEdit.FormUzkAbsentMultiEdit_MutMode.Insert, Screen.PrimaryScreen));
                Await(edit.AddUzkForInsert(new List<int> { uk_id }).ContinueWith(t => t.Exception));
                var sleUb_start = edit.Controls.Find("sleUb_start", true).OfType<DevExpress.XtraEditors.BaseEdit>().Single();
                sleUb_start.EditValue = DateTime.Today;
                sleUb_start.DoValidate();
                edit.Controls.Find("psbOk", true).OfType<Button>().Single().PerformClick();

                var msgs = (System.Data.DataTable)typeof(FormUzkAbsentMultiEdit).GetField("plaatsingmsg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(edit);
                var msg = SignedIn.WaitFor(() => msgs.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["pm_msg"]).FirstOrDefault());
                // The message names the missing type field as At oms.
                Assert.Contains("At oms", msg);
                // The editor stays open after the refusal, with its input still there.
                Assert.True(edit.Visible);
                Assert.DoesNotContain(Await(AppRoot.Get<IUzkAbsentRepo>().GetList()), a => a.ub_uk_id == uk_id);
                CloseUnsaved(edit);
            });
        }

        /// <summary>Opens the planning list from the menu with the row of the placement focused and selected.</summary>
        private static FormPlanlijst PlanlijstAt(int pl_id, out DevExpress.XtraGrid.GridControl grid)
        {
            var list = SignedIn.OpenFromMenu<FormPlanlijst>("Uitzendkrachten", "Planlijst");
            // An out parameter cannot be used inside a lambda, so the grid is also kept in the
            // local g for the WaitFor below.
            var g = grid = list.Controls.Find("grdMain", true).OfType<DevExpress.XtraGrid.GridControl>().First();
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)g.MainView;
            SignedIn.WaitFor(() => ((System.Collections.IEnumerable)g.DataSource)?.Cast<dynamic>().FirstOrDefault(r => ((IDictionary<string, object>)r).ContainsKey("uzknaam") && r.pl_id == pl_id));
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => ((dynamic)view.GetRow(i)).pl_id == pl_id);
            // Clearing first makes this placement the only selected row.
            view.ClearSelection();
            view.SelectRow(view.FocusedRowHandle);
            return list;
        }

        /// <summary>
        /// Reads a private MenuItem field by name and clicks it; an unknown name makes GetField
        /// return null and the call throw.
        /// </summary>
        private static void Click(Form form, string menuItem) =>
            ((MenuItem)form.GetType().GetField(menuItem, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();

        [Fact]
        public void PlaatsingEdit_FromPlanlijst_ChangedEndIsKeptAndShown()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                int uk_id = NewUzk("Wijzigman");
                int kl_id = NewKlant("Wijzigklant");
                int pl_id = Await(AppRoot.Get<IUzkPlaatsingRepo>().Insert(new PlaatsingModel { pl_uk_id = uk_id, pl_kl_id = kl_id, pl_start = DateTime.Today.AddDays(-7) }));
                DateTime eind = DateTime.Today.AddDays(14);

                var list = PlanlijstAt(pl_id, out var grid);
                var edit = EditFromPlanlijst(list);
                var slePl_eind = edit.Controls.Find("slePl_eind", true).OfType<DevExpress.XtraEditors.BaseEdit>().Single();
                slePl_eind.EditValue = eind;
                slePl_eind.DoValidate();
                edit.Controls.Find("psbOk", true).OfType<Button>().Single().PerformClick();
                SignedIn.WaitFor(() => edit.IsDisposed || !edit.Visible ? "" : null);

                // The new end date is kept in the repository.
                Assert.Equal(eind, Await(AppRoot.Get<IUzkPlaatsingRepo>().GetItem(pl_id)).pl_eind);
                // The list has loaded by now, so DataSource is read without a null check; WaitFor
                // polls until the refreshed grid shows the new end.
                SignedIn.WaitFor(() => ((System.Collections.IEnumerable)grid.DataSource).Cast<dynamic>().Any(r => r.pl_id == pl_id && r.pl_eind == eind) ? "" : null);
                list.Close();
            });
        }

        [Fact]
        public void PlaatsingCopy_FromPlanlijst_WithWageTicked_IsKeptAsNewPlacementAndShown()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                var repo = AppRoot.Get<IUzkPlaatsingRepo>();
                int uk_id = NewUzk("Kopieman");
                int kl_id = NewKlant("Kopieerklant");
                // An ended placement with work and an hourly wage, to be copied.
                int pl_id = Await(repo.Insert(new PlaatsingModel { pl_uk_id = uk_id, pl_kl_id = kl_id, pl_start = DateTime.Today.AddDays(-7), pl_eind = DateTime.Today, pl_werk = "Metselen", pl_uurloon = 15.5m }));
                DateTime start = DateTime.Today;

                var list = PlanlijstAt(pl_id, out var grid);
                // Makes the copy settings dialog appear; finally turns it off again.
                AppClass.Instance.AppSet.se_plcopy_showdialog = true;
                try
                {
                    // Registered before the menu click: ticks copying the gross wage and confirms.
                    SignedIn.WhenShown<FormPlaatsingCopySettings>(copy =>
                    {
                        copy.Controls.Find("chbPlcopy_brutoloon", true).OfType<DevExpress.XtraEditors.CheckEdit>().Single().Checked = true;
                        copy.Controls.Find("psbOk", true).OfType<Button>().Single().PerformClick();
                    });
                    Click(list, "mniUzkPlaatsingMultiEdit_insertAndCopy");
                    // The copy's editor is told apart by its work field already holding Metselen.
                    var edit = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormUzkPlaatsingMultiEdit>().FirstOrDefault(f => f.Visible && f.Controls.Find("slePl_werk", true).Single().Text == "Metselen"));
                    var slePl_start = edit.Controls.Find("slePl_start", true).OfType<DevExpress.XtraEditors.BaseEdit>().Single();
                    slePl_start.EditValue = start;
                    slePl_start.DoValidate();
                    edit.Controls.Find("psbOk", true).OfType<Button>().Single().PerformClick();
                    SignedIn.WaitFor(() => edit.IsDisposed || !edit.Visible ? "" : null);
                }
                finally { AppClass.Instance.AppSet.se_plcopy_showdialog = false; }

                // The copy is the worker's placement other than the original; Single expects
                // exactly one.
                PlaatsingModel kept = Await(repo.GetList()).Single(p => p.pl_uk_id == uk_id && p.pl_id != pl_id);
                // Client, work and the wage 15.5 come from the original, and the start is the one
                // entered.
                Assert.Equal((kl_id, start, "Metselen", 15.5m), (kept.pl_kl_id, kept.pl_start, kept.pl_werk, kept.pl_uurloon));
                SignedIn.WaitFor(() => ((System.Collections.IEnumerable)grid.DataSource).Cast<dynamic>().Any(r => r.pl_id == kept.pl_id && r.kl_naam == "Kopieerklant") ? "" : null);
                list.Close();
            });
        }

        /// <summary>Opens the placement editor for the focused row of the planning list and waits until it holds the placement.</summary>
        private static FormUzkPlaatsingMultiEdit EditFromPlanlijst(FormPlanlijst list)
        {
            Click(list, "mniUzkPlaatsingMultiEdit_edit");
            // Waits for a visible editor that has finished loading, then for its private plaatsing
            // table to hold the one placement.
            var edit = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormUzkPlaatsingMultiEdit>().FirstOrDefault(f => f.Visible && f.LoadHasCompleted));
            SignedIn.WaitFor(() => Table(edit, "plaatsing").Rows.Count == 1 ? "" : null);
            return edit;
        }

        /// <summary>
        /// Reads a private DataTable field of the placement editor by name.
        /// </summary>
        private static System.Data.DataTable Table(FormUzkPlaatsingMultiEdit edit, string name) =>
            (System.Data.DataTable)typeof(FormUzkPlaatsingMultiEdit).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(edit);

        [Fact]
        public void PlaatsingEdit_PercentageAndWageComponentOnTheirTabs_AreKeptAndShownAgain()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                var repo = AppRoot.Get<IUzkPlaatsingRepo>();
                // A wage of 20 and a rate of 30 are the bases the percentage lines apply to.
                int pl_id = Await(repo.Insert(new PlaatsingModel { pl_uk_id = NewUzk("Toeslagman"), pl_kl_id = NewKlant("Toeslagklant"), pl_start = DateTime.Today.AddDays(-7), pl_uurloon = 20m, pl_tarief = 30m }));
                // An overtime line at 125%: wage 20 × 1.25 = 25 and rate 30 × 1.25 = 37.5.
                Await(repo.InsertPlaatsingPerc(new PlaatsingPercModel { pp_pl_id = pl_id, pp_ut_id = 2, pp_oms = "Overwerk", pp_uurloonperc = 125m, pp_uurloon = 25m, pp_tariefperc = 125m, pp_tarief = 37.5m, pp_order = 10 }));
                Await(AppRoot.Get<ILoonCompRepo>().Insert(new LoonCompModel { lc_code = "RK", lc_oms = "Reiskosten", lc_loonbedrag = 0.21m, lc_lp_id = 2 }));

                var list = PlanlijstAt(pl_id, out _);
                var edit = EditFromPlanlijst(list);
                edit.FocusTabPerc();
                var perc = (CtrlPlaatsingPerc)edit.Controls.Find("ctrlPlaatsingPercOverwerk", true).Single();
                SignedIn.WaitFor(() => perc.Plaatsingperc.Rows.Count == 1 ? "" : null);
                ((DevExpress.XtraGrid.Views.Grid.GridView)perc.GrdPlaatsingPerc.MainView).SetRowCellValue(0, "pp_uurloonperc", 150m);
                edit.FocusTabLoonComp();
                // Registered before psbLoonCompNew, which opens the component picker; it picks
                // Reiskosten.
                SignedIn.WhenShown<FormLoonComp>(pick =>
                {
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)pick.Controls.Find("grdMain", true).OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
                    SignedIn.WaitFor(() => view.RowCount > 0 ? "" : null);
                    view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => ((LoonCompModel)view.GetRow(i)).lc_oms == "Reiskosten");
                    pick.Controls.Find("psbSelect", true).OfType<Button>().Single().PerformClick();
                });
                edit.Controls.Find("psbLoonCompNew", true).OfType<Button>().Single().PerformClick();
                // The editor's private plaatsinglooncomp table holds the picked component once the
                // pick is taken over.
                SignedIn.WaitFor(() => Table(edit, "plaatsinglooncomp").Rows.Count == 1 ? "" : null);
                edit.Controls.Find("psbOk", true).OfType<Button>().Single().PerformClick();
                SignedIn.WaitFor(() => edit.IsDisposed || !edit.Visible ? "" : null);

                var keptPerc = Await(repo.GetPlaatsingPercList(pl_id)).Single();
                // At 150% the line's wage becomes 20 × 1.5 = 30; the line type stays 2.
                Assert.Equal((150m, 30m, 2), (keptPerc.pp_uurloonperc, keptPerc.pp_uurloon, keptPerc.pp_ut_id));
                // The component's wage amount, 0.21, is copied onto the placement.
                Assert.Equal(("Reiskosten", 0.21m), Await(repo.GetPlaatsingLoonCompList(pl_id)).Select(c => (c.lc_oms, c.pc_loonbedrag)).Single());

                // Opens the editor again to check that the kept values are shown.
                edit = EditFromPlanlijst(list);
                perc = (CtrlPlaatsingPerc)edit.Controls.Find("ctrlPlaatsingPercOverwerk", true).Single();
                SignedIn.WaitFor(() => perc.Plaatsingperc.Rows.Count == 1 && Table(edit, "plaatsinglooncomp").Rows.Count == 1 ? "" : null);
                Assert.Equal(150m, perc.Plaatsingperc.Rows[0]["pp_uurloonperc"]);
                Assert.Equal("Reiskosten", Table(edit, "plaatsinglooncomp").Rows[0]["lc_oms"]);
                edit.Close();
                list.Close();
            });
        }

        [Fact]
        public void LooncompMultiEdit_FromPlanlijst_AddsThePickedComponentToThePlacement()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                var repo = AppRoot.Get<IUzkPlaatsingRepo>();
                int pl_id = Await(repo.Insert(new PlaatsingModel { pl_uk_id = NewUzk("Looncompman"), pl_kl_id = NewKlant("Looncompklant"), pl_start = DateTime.Today.AddDays(-7) }));
                Await(AppRoot.Get<ILoonCompRepo>().Insert(new LoonCompModel { lc_code = "VW", lc_oms = "Vuil werk", lc_loonbedrag = 1.5m, lc_factbedrag = 2m, lc_lp_id = 1 }));

                var list = PlanlijstAt(pl_id, out _);
                Click(list, "mniUzkPlaatsingLooncompMultiEdit");
                var form = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormUzkPlaatsingLooncompMultiEdit>().FirstOrDefault(f => f.Visible));
                SignedIn.WhenShown<FormLoonComp>(pick =>
                {
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)pick.Controls.Find("grdMain", true).OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
                    SignedIn.WaitFor(() => view.RowCount > 0 ? "" : null);
                    view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => ((LoonCompModel)view.GetRow(i)).lc_oms == "Vuil werk");
                    pick.Controls.Find("psbSelect", true).OfType<Button>().Single().PerformClick();
                });
                // Opens the component picker handled above.
                form.Controls.Find("psbLooncompSelect", true).OfType<Button>().Single().PerformClick();
                // The label shows code and description, VW: Vuil werk, once the pick is taken
                // over.
                SignedIn.WaitFor(() => form.Controls.Find("lblLooncomponent", true).Single().Text == "VW: Vuil werk" ? "" : null);
                form.Controls.Find("rdbAdd", true).OfType<DevExpress.XtraEditors.CheckEdit>().Single().Checked = true;
                // Set when the final information box has been answered.
                bool told = false;
                // The first plain form is the confirmation, answered Yes. The information box
                // after it is handled by a handler set up only then, answered OK.
                SignedIn.WhenShown<Form>(ask =>
                {
                    ask.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.Yes).PerformClick();
                    SignedIn.WhenShown<Form>(info => { info.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.OK).PerformClick(); told = true; });
                });
                form.Controls.Find("psbStart", true).OfType<Button>().Single().PerformClick();
                SignedIn.WaitFor(() => told ? "" : null);

                PlaatsingLoonCompModel kept = Await(repo.GetPlaatsingLoonCompList(pl_id)).Single();
                // Amounts 1.5 and 2 and lc_lp_id 1 come from the component as defined.
                Assert.Equal(("Vuil werk", 1.5m, 2m, 1), (kept.lc_oms, kept.pc_loonbedrag, kept.pc_factbedrag, kept.pc_lp_id));
                form.Close();
                list.Close();
            });
        }

        /// <summary>Opens the day planning from the planning list for its focused placement; gives the planner's grid.</summary>
        private static DevExpress.XtraGrid.Views.BandedGrid.BandedGridView DagPlanning(FormPlanlijst list, out FormDagPlanning form)
        {
            ((Button)typeof(FormPlanlijst).GetField("psbDagPlanning", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list)).PerformClick();
            // Waits for the visible day planning form opened by the private psbDagPlanning button.
            var f = form = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormDagPlanning>().FirstOrDefault(x => x.Visible));
            var view = (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)f.Controls.Find("grdMain", true).OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
            // One row means the one selected placement has been loaded.
            SignedIn.WaitFor(() => view.RowCount == 1 ? "" : null);
            return view;
        }

        [Fact]
        public void DagPlanning_FromPlanlijst_PlannedDayIsKeptAndShownAgain()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                int pl_id = Await(AppRoot.Get<IUzkPlaatsingRepo>().Insert(new PlaatsingModel { pl_uk_id = NewUzk("Dagman"), pl_kl_id = NewKlant("Dagklant"), pl_start = DateTime.Today.AddDays(-7) }));
                DateTime monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));

                var list = PlanlijstAt(pl_id, out _);
                var view = DagPlanning(list, out var form);
                // Wednesday starts unplanned.
                Assert.False(((DagPlanModel)view.GetRow(0)).GetInfo("wo").IsGepland);
                view.FocusedRowHandle = 0;
                view.FocusedColumn = view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.Name == "colwo");
                var ctrl = form.Controls.Find("ctrlDagPlanning", true).Single();
                // Space on the focused Wednesday cell goes through the private key handler, as a
                // key press would.
                ctrl.GetType().GetMethod("grvMain_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctrl, new object[] { view, new KeyEventArgs(Keys.Space) });
                form.Controls.Find("psbOk", true).OfType<Button>().Single().PerformClick();
                SignedIn.WaitFor(() => form.IsDisposed || !form.Visible ? "" : null);

                // The kept day planning for this week has wo 1 for Wednesday.
                Assert.Equal(1, Await(AppRoot.Get<IUzkPlaatsingRepo>().GetDagPlanningList(monday, new List<int> { pl_id })).Single().wo);
                view = DagPlanning(list, out form);
                Assert.True(((DagPlanModel)view.GetRow(0)).GetInfo("wo").IsGepland);
                // Thursday stays unplanned, so only the chosen day changed.
                Assert.False(((DagPlanModel)view.GetRow(0)).GetInfo("do").IsGepland);
                form.Close();
                list.Close();
            });
        }

        [Fact]
        public void DagBasis_SetInTheDayPlanning_PlansItsDaysFromThisWeekOnAndIsKept()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                var repo = AppRoot.Get<IUzkPlaatsingRepo>();
                DateTime monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
                // Runs from last Monday to next week's Sunday, monday + 13, so this week and next
                // lie inside.
                int pl_id = Await(repo.Insert(new PlaatsingModel { pl_uk_id = NewUzk("Basisman"), pl_kl_id = NewKlant("Basisklant"), pl_start = monday.AddDays(-7), pl_eind = monday.AddDays(13) }));

                var list = PlanlijstAt(pl_id, out _);
                var view = DagPlanning(list, out var form);
                view.FocusedRowHandle = 0;
                // Choosing on the day basis column opens the day basis editor handled below.
                view.FocusedColumn = view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().First(c => c.Name == "coldagbasis");
                // Ticks Monday and Tuesday, confirms, and then answers Yes to the question that
                // follows.
                SignedIn.WhenShown<FormDagBasisEdit>(basis =>
                {
                    basis.chbMa.Checked = true;
                    basis.chbDi.Checked = true;
                    basis.Controls.Find("psbOk", true).OfType<Button>().Single().PerformClick();
                    SignedIn.WhenShown<Form>(ask => ask.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.Yes).PerformClick());
                });
                var ctrl = form.Controls.Find("ctrlDagPlanning", true).Single();
                // Calls the private choose handler with the control as sender.
                ctrl.GetType().GetMethod("grdMain_OurChoose", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctrl, new object[] { ctrl, EventArgs.Empty });
                // Monday turns planned once the basis has been applied to this week.
                SignedIn.WaitFor(() => ((DagPlanModel)view.GetRow(0)).GetInfo("ma").IsGepland ? "" : null);
                form.Controls.Find("psbOk", true).OfType<Button>().Single().PerformClick();
                SignedIn.WaitFor(() => form.IsDisposed || !form.Visible ? "" : null);

                PlaatsingModel kept = Await(repo.GetItem(pl_id));
                Assert.Equal((true, true, false), (kept.pl_dpbasisma, kept.pl_dpbasisdi, kept.pl_dpbasiswo));
                var volgende = Await(repo.GetDagPlanningList(monday.AddDays(7), new List<int> { pl_id })).Single();
                // Next week gets Monday and Tuesday from the basis, and Wednesday stays unplanned.
                Assert.Equal((1, 1, 0), (volgende.ma, volgende.di, volgende.wo));
                view = DagPlanning(list, out form);
                Assert.True(((DagPlanModel)view.GetRow(0)).GetInfo("di").IsGepland);
                form.Close();
                list.Close();
            });
        }

        /// <summary>Closes an editor with unsaved changes, answering yes to the question whether to drop them.</summary>
        private static void CloseUnsaved(Form edit)
        {
            // Polls every 50 ms for the question box that Cancel brings up.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (o, e) =>
            {
                // Only an instance of exactly Form, not a subclass, counts as the question box.
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == typeof(Form) && f.Visible);
                if (box == null) return;
                // Disposing the timer first stops further ticks, so Yes is clicked once.
                timer.Dispose();
                box.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.Yes).PerformClick();
            };
            // Started before Cancel: if the question is shown modally, PerformClick waits until it
            // is answered, and the timer ticks inside that wait.
            timer.Start();
            edit.Controls.Find("psbCancel", true).OfType<Button>().Single().PerformClick();
            SignedIn.WaitFor(() => edit.IsDisposed || !edit.Visible ? "" : null);
        }
    }
}
