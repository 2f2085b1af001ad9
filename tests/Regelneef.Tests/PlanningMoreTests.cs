/*
 * Runs the planning screens end to end on the UI thread. Each test seeds workers, clients,
 * placements and day plans through the repositories from AppRoot.Get. It then opens forms from the
 * menu or directly, fills controls found by name, and reads back both the repository and the
 * grid's data source. Private handlers and fields are reached by reflection where a click cannot
 * reach them. Waiting is done by polling conditions that return null until satisfied, so async
 * loads and saves finish before the next step reads them.
 */
using RegelneefShared;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Regelneef.Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one after another, never in parallel with each other.
    /// </summary>
    [Collection("Signed in")]
    public class PlanningMoreTests
    {
        /// <summary>
        /// Polls until the task has completed and only then reads Result, so Result does not block.
        /// A faulted task rethrows through Result as an AggregateException.
        /// </summary>
        private static T Await<T>(Task<T> task)
        {
            SignedIn.WaitFor(() => task.IsCompleted ? "" : null);
            return task.Result;
        }

        /// <summary>
        /// Searches the whole control tree, children included, for the name. Single throws unless
        /// exactly one control of that name has type T.
        /// </summary>
        private static T Field<T>(Control form, string name) where T : Control => form.Controls.Find(name, true).OfType<T>().Single();

        [Fact]
        public void Absentie_EnteredWithPickedType_IsKeptAndShownInAbsentieLijst()
        {
            // Builds a worker and an absence type, enters an absence in the editor with the type
            // chosen through its picker, and checks the row in the absence list.
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                int uk_id = Await(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_naam = "Afwezig", uk_voornaam = "Piet", uk_fi_id = 1 }));
                Await(AppRoot.Get<IAbsentTypeRepo>().Insert(new AbsentTypeModel { at_oms = "Verlof" }));
                var edit = Await(FormUzkAbsentMultiEdit.CreateOrActivate(FormUzkAbsentMultiEdit.FormUzkAbsentMultiEdit_MutMode.Insert, Screen.PrimaryScreen));
                // ContinueWith yields the exception, or null, as a result. A fault in
                // AddUzkForInsert therefore does not throw here, and the test goes on to check the
                // outcome.
                Await(edit.AddUzkForInsert(new List<int> { uk_id }).ContinueWith(t => t.Exception));
                var start = Field<DevExpress.XtraEditors.BaseEdit>(edit, "sleUb_start");
                start.EditValue = DateTime.Today;
                // DoValidate runs the editor's validation on the value set in code, as when a user
                // leaves the field.
                start.DoValidate();
                // Registered before the button click below that opens the picker. It focuses the
                // Verlof row once the picker's grid has rows and confirms with psbSelect.
                SignedIn.WhenShown<FormAbsentType>(pick =>
                {
                    var view = pick.Controls.Find("grdMain", true).OfType<DevExpress.XtraGrid.GridControl>().Single().MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                    SignedIn.WaitFor(() => view.RowCount > 0 ? "" : null);
                    // First throws if no row has the description Verlof, which fails the test
                    // inside the picker.
                    view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => ((AbsentTypeModel)view.GetRow(i)).at_oms == "Verlof");
                    Field<Button>(pick, "psbSelect").PerformClick();
                });
                var type = Field<DevExpress.XtraEditors.ButtonEdit>(edit, "slbAt_oms");
                // Clicking the first editor button of slbAt_oms opens the type picker handled
                // above.
                type.PerformClick(type.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().First());
                // The editor's text becomes Verlof only after the picker has handed back its
                // choice.
                SignedIn.WaitFor(() => type.Text == "Verlof" ? "" : null);
                Field<Button>(edit, "psbOk").PerformClick();
                // After OK the editor may be disposed or only hidden, and either ends the wait.
                SignedIn.WaitFor(() => edit.IsDisposed || !edit.Visible ? "" : null);

                var list = SignedIn.OpenFromMenu<FormPlanlijstAbsent>("Uitzendkrachten", "Absentie");
                var grid = list.Controls.Find("grdMain", true).OfType<DevExpress.XtraGrid.GridControl>().First();
                // DataSource is null, or lacks the row, while the list loads. WaitFor keeps
                // polling until the worker's row appears and then returns it.
                var row = SignedIn.WaitFor(() => ((System.Collections.IEnumerable)grid.DataSource)?.OfType<PlanlijstAbsentModel>().FirstOrDefault(r => r.ub_uk_id == uk_id));
                Assert.Equal("Verlof", row.at_oms);
                Assert.Equal(DateTime.Today, row.ub_start);
                list.Close();
            });
        }
            /// <summary>
            /// Monday of the current week: DayOfWeek counts Sunday as 0, so (day + 6) % 7 is the
            /// number of days since Monday. For example Wednesday 3 gives 2, Sunday 0 gives 6 and
            /// Monday 1 gives 0.
            /// </summary>
            private static DateTime Monday => DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));

        /// <summary>A placement since last week with a normal-hours line (ut_id 1), its worker (ID checked) and client in the branch.</summary>
        private static int NewPlaatsing(string naam, int fi = 1)
        {
            // fi defaults to branch 1; passing another branch id puts the worker and client in
            // that branch.
            int uk_id = Await(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_naam = naam, uk_voornaam = "Piet", uk_fi_id = fi, uk_idchecked = true }));
            int kl_id = Await(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = "Klant " + naam, kl_fi_id = fi }));
            var repo = AppRoot.Get<IUzkPlaatsingRepo>();
            // Starting on the previous week's Monday puts both last week and this week inside the
            // placement.
            int pl_id = Await(repo.Insert(new PlaatsingModel { pl_uk_id = uk_id, pl_kl_id = kl_id, pl_start = Monday.AddDays(-7) }));
            // Gives the placement exactly one hours line, which later assertions read with Single.
            Await(repo.InsertPlaatsingPerc(new PlaatsingPercModel { pp_pl_id = pl_id, pp_ut_id = 1, pp_oms = "Normale uren" }));
            return pl_id;
        }

        /// <summary>
        /// Calls a private instance event handler by name, with the form as sender and empty
        /// EventArgs. An unknown name makes GetMethod return null and the call throw a
        /// NullReferenceException.
        /// </summary>
        private static void Invoke(Form form, string handler) =>
            form.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });

        [Fact]
        public void WerkbriefEdit_HoursEnteredInTheGrid_AreKept()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                int pl_id = NewPlaatsing("Urenschrijver");
                var uren = AppRoot.Get<IUrenRepo>();
                // Reads last week's work letter for the placement and saves it as is, so a stored
                // letter exists for the list to show.
                Assert.True(Await(uren.SaveWerkBrief(Await(uren.GetWerkBrief(pl_id, Monday.AddDays(-7))))));

                // Last week: the list shows the weeks up to the last Sunday.
                var list = SignedIn.OpenFromMenu<FormWerkBrief>("Uitzendkrachten", "Werkbrieven");
                try
                {
                    var grid = list.Controls.Find("grdMain", true).OfType<DevExpress.XtraGrid.GridControl>().First();
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                    // Waits until the list's data holds the placement's letter before looking up
                    // its grid row.
                    SignedIn.WaitFor(() => ((System.Collections.IEnumerable)grid.DataSource)?.OfType<WerkbriefExtModel>().FirstOrDefault(r => r.pl_id == pl_id));
                    view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => ((WerkbriefExtModel)view.GetRow(i)).pl_id == pl_id);
                    // The private edit handler runs as the button would, opening the editor for
                    // the focused row.
                    Invoke(list, "psbEdit_Click");
                    var edit = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormWerkbriefEdit>().FirstOrDefault(f => f.Visible));
                    var hours = (DevExpress.XtraGrid.Views.Grid.GridView)edit.Controls.Find("grdMain", true).OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
                    SignedIn.WaitFor(() => hours.RowCount > 0 ? "" : null);
                    // Monday 8 and Tuesday 6.5 hours go into the first hours row, the placement's
                    // only line.
                    hours.SetRowCellValue(0, "wu_ma", 8m);
                    hours.SetRowCellValue(0, "wu_di", 6.5m);
                    Invoke(edit, "psbOk_Click");
                    SignedIn.WaitFor(() => edit.IsDisposed || !edit.Visible ? "" : null);

                    WerkBriefModel kept = Await(uren.GetWerkBrief(pl_id, Monday.AddDays(-7)));
                    // Expects the letter's totals to follow the line: Monday 8 on the line, pw_di
                    // 6.5 on the letter, and a total of 8 + 6.5 = 14.5.
                    Assert.Equal((8m, 6.5m, 14.5m), (kept.Uren.Single().wu_ma, kept.pw_di, kept.pw_totaaluren));
                }
                finally { list.Close(); }
            });
        }
            /// <summary>
            /// Generates this week's letter for one placement with a fixed number of hours per day
            /// and checks the kept letter.
            /// </summary>
            [Fact]
        public void WerkBriefGenerator_FixedHours_FillsThePlannedWeekdays()
        {
            SignedIn.RunUi(() =>
            {
                int pl_id = NewPlaatsing("Generatorman");
                // The generator gets the one placement and this week's Monday; the letter is later
                // read for that same Monday.
                var gen = new FormWerkBriefGenerator { PlaatsingIds = new List<int> { pl_id }, StartDate = Monday, WeekNr = 1 };
                gen.SetTarget(SignedIn.Shell(), Screen.PrimaryScreen);
                gen.Show();
                Field<DevExpress.XtraEditors.CheckEdit>(gen, "rdbUrenVast").Checked = true;
                SignedIn.Type(Field<Control>(gen, "sleUren"), "8");
                // Waits until the placement count label no longer shows a raw {0 format
                // placeholder, meaning the count has been filled in, before starting.
                SignedIn.WaitFor(() => Field<Control>(gen, "lblPlaatsingCount").Text.Contains("{0") ? null : "");
                Field<Button>(gen, "psbStart").PerformClick();
                SignedIn.WaitFor(() => gen.IsDisposed || !gen.Visible ? "" : null);

                // A letter read before the generator has finished has no pw_id above 0. The lambda
                // returns null for it, so WaitFor retries until a kept letter comes back.
                WerkBriefModel kept = SignedIn.WaitFor(() => Await(AppRoot.Get<IUrenRepo>().GetWerkBrief(pl_id, Monday)) is var w && w.pw_id > 0 ? w : null);
                // Fixed 8 hours on the weekdays: Monday and Friday 8, Saturday 0, total 5 × 8 =
                // 40.
                Assert.Equal((8m, 8m, 0m, 40m), (kept.pw_ma, kept.pw_vr, kept.pw_za, kept.pw_totaaluren));
            });
        }

        /// <summary>
        /// Generates the letter from the day planning, where each planned day carries its own
        /// hours.
        /// </summary>
        [Fact]
        public void WerkBriefGenerator_ViaDagplanning_FillsThePlannedDaysWithTheirHours()
        {
            SignedIn.RunUi(() =>
            {
                int pl_id = NewPlaatsing("Dagplanningman");
                // Plans Monday with 8 hours and Wednesday with 6.5 for the placement. Day ids are
                // days since 1900, and no placement changes are passed along.
                Await(AppRoot.Get<IUzkPlaatsingRepo>().SaveDagPlanning(new List<PlaatsingModel>(), new List<PlaatsingDatModel>
                {
                    new PlaatsingDatModel { pd_pl_id = pl_id, pd_dt_id = Monday.DaysSince1900(), pd_code = 1, pd_uren = 8 },
                    new PlaatsingDatModel { pd_pl_id = pl_id, pd_dt_id = Monday.AddDays(2).DaysSince1900(), pd_code = 1, pd_uren = 6.5m },
                }));
                var gen = new FormWerkBriefGenerator { PlaatsingIds = new List<int> { pl_id }, StartDate = Monday, WeekNr = 1 };
                gen.SetTarget(SignedIn.Shell(), Screen.PrimaryScreen);
                gen.Show();
                Field<DevExpress.XtraEditors.CheckEdit>(gen, "rdbUrenViaDagplanning").Checked = true;
                SignedIn.WaitFor(() => Field<Control>(gen, "lblPlaatsingCount").Text.Contains("{0") ? null : "");
                Field<Button>(gen, "psbStart").PerformClick();
                SignedIn.WaitFor(() => gen.IsDisposed || !gen.Visible ? "" : null);

                // Here a kept letter is one with hours, since the total is above 0 only once the
                // generator has filled it.
                WerkBriefModel kept = SignedIn.WaitFor(() => Await(AppRoot.Get<IUrenRepo>().GetWerkBrief(pl_id, Monday)) is var w && w.pw_totaaluren > 0 ? w : null);
                var normaal = kept.Uren.Single();
                // Only planned days get hours: Monday 8, Tuesday 0, Wednesday 6.5, total 8 + 6.5 =
                // 14.5.
                Assert.Equal((8m, 0m, 6.5m, 14.5m), (normaal.wu_ma, normaal.wu_di, normaal.wu_wo, kept.pw_totaaluren));
            });
        }
            /// <summary>
            /// Prints the hours letter for one client and checks the report data handed to the
            /// layout form.
            /// </summary>
            [Fact]
        public void Urenbrief_ForAChosenClient_GivesTheLayoutItsWorkersPlannedDaysAndHours()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                int pl_id = NewPlaatsing("Briefman");
                var uren = AppRoot.Get<IUrenRepo>();
                WerkBriefModel brief = Await(uren.GetWerkBrief(pl_id, Monday.AddDays(-7)));
                // Puts 7.5 hours on last week's Monday; the report later gives this as the
                // worker's total.
                brief.Uren.Single().wu_ma = 7.5m;
                Assert.True(Await(uren.SaveWerkBrief(brief)));

                // Mono's DataGridView can toggle its scroll bars in every paint with some row counts (a paint loop): none here.
                var form = SignedIn.OpenFromMenu<FormUrenbrief>("Uitzendkrachten", "Urenbrief");
                var grid = form.Controls.Find("grdMain", true).OfType<DevExpress.XtraGrid.GridControl>().First();
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                SignedIn.WaitFor(() => ((System.Collections.IEnumerable)grid.DataSource)?.OfType<UrenBriefKlantModel>().FirstOrDefault(r => r.kl_naam == "Klant Briefman"));
                // Clearing first leaves only this client selected, so the report is expected to
                // hold one client row.
                view.ClearSelection();
                view.SelectRow(Enumerable.Range(0, view.RowCount).First(i => ((UrenBriefKlantModel)view.GetRow(i)).kl_naam == "Klant Briefman"));
                Field<Button>(form, "psbPrintBrief").PerformClick();

                var layout = SignedIn.WaitFor(() => Application.OpenForms.OfType<WelveVio.FormLayout>().FirstOrDefault(f => f.Visible));
                // The report data is read from the layout form's private dsReport dataset.
                var ds = (System.Data.DataSet)typeof(WelveVio.FormLayout).GetField("dsReport", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(layout);
                var klant = ds.Tables["maintable"].Rows.Cast<System.Data.DataRow>().Single();
                // The first relation links the client row to its worker rows; Single expects
                // exactly one worker.
                var uzk = klant.GetChildRows(ds.Relations[0]).Single();
                // A Monday count of 1 and a total of 7.5 both come from the Monday hours saved
                // above.
                Assert.Equal(("Klant Briefman", "Briefman", 1, 7.5m), ((string)klant["klant_naam"], (string)uzk["uzk_achternaam"], (int)uzk["uzk_ma_planned"], (decimal)uzk["uzk_totaal_uren"]));
                layout.Close();
                form.Close();
            });
        }

        /// <summary>
        /// Places one worker in the default branch and one in a new branch, then narrows both the
        /// planning list and the planboard to the new branch.
        /// </summary>
        [Fact]
        public void PlanlijstAndPlanbord_PickedBranch_ShowOnlyItsPlacements()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                // A second branch the user gets rights to; the program reads the user's branch rights again.
                int west = Await(AppRoot.Get<IFiliaalRepo>().Insert(new FiliaalModel { fi_naam = "Filiaal West" }));
                Await(AppRoot.Get<IUserRepo>().SetFiliaalRechtenVoorActieveGebruikers(west));
                typeof(AppClass).GetField("filRechten", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(AppClass.Instance, new FiliaalRechten());
                // oost lies in branch 1 and westPl in the new branch. On the planboard their
                // client names, Klant Oostpiet and Klant Westpiet, stand for them.
                int oost = NewPlaatsing("Oostpiet"), westPl = NewPlaatsing("Westpiet", west);

                // Once the screen has loaded (every branch), only the new branch ticked and searched again.
                void Pick<T>(Form form, Func<List<T>> shown, T own, T other) where T : IEquatable<T>
                {
                    // The first wait requires the own-branch entry, which shows the unfiltered
                    // load has finished.
                    SignedIn.WaitFor(() => shown() is List<T> rows && rows.Contains(own) ? rows : null);
                    var lsb = Ui.Field<CtrlFiliaal>(form, "CtrlFiliaal").lsbFiliaal;
                    // Ticks only the item whose IdValue is the new branch and unticks every other
                    // item.
                    for (int i = 0; i < lsb.ItemCount; i++) lsb.SetItemChecked(i, ((WelveVio.OurCheckedListBoxItem)lsb.GetItem(i)).IdValue == west);
                    Ui.Field<Button>(form, "psbSearch").PerformClick();
                    // Ends only when the other branch's entry is present and the own entry is
                    // gone.
                    SignedIn.WaitFor(() => shown() is List<T> rows && rows.Contains(other) && !rows.Contains(own) ? rows : null);
                }
                var list = SignedIn.OpenFromMenu<FormPlanlijst>("Uitzendkrachten", "Planlijst");
                var grid = Ui.Field<DevExpress.XtraGrid.GridControl>(list, "grdMain");
                // Rows without a uzknaam key are skipped; the rest give their placement ids.
                Pick(list, () => ((System.Collections.IEnumerable)grid.DataSource)?.Cast<dynamic>().Where(r => ((IDictionary<string, object>)r).ContainsKey("uzknaam"))
                    .Select(r => (int)r.pl_id).ToList(), oost, westPl);
                list.Close();

                var bord = SignedIn.OpenFromMenu<FormPlanbordUzk>("Uitzendkrachten", "Planbord");
                var bordGrid = Ui.Field<DevExpress.XtraGrid.GridControl>(bord, "grdMain");
                // Planboard rows are compared by client name instead of by placement id.
                Pick(bord, () => ((System.Collections.IEnumerable)bordGrid.DataSource)?.OfType<PlanbordUzkModel>().Select(r => r.kl_naam).ToList(), "Klant Oostpiet", "Klant Westpiet");
                bord.Close();
            });
        }

        /// <summary>
        /// Checks the week tab of the planning list: the worker name column and the Monday cell for
        /// a new placement.
        /// </summary>
        [Fact]
        public void WeekPlanlijst_KeptPlacement_ShowsItsWorkerUnderTheLayoutsCaptionAndItsClientOnItsDays()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                int pl_id = NewPlaatsing("Weekman");
                var list = SignedIn.OpenFromMenu<FormPlanlijst>("Uitzendkrachten", "Planlijst");
                try
                {
                    Field<DevExpress.XtraTab.XtraTabControl>(list, "tabControl").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(list, "tabWeekPlanlijst");
                    var week = Field<CtrlWeekPlanlijst>(list, "ctrlWeekPlanlijst");
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)Field<DevExpress.XtraGrid.GridControl>(week, "grdMain").MainView;
                    // The row is found by d_ma_id, the placement in the Monday cell, which the
                    // start last week makes current.
                    var kept = SignedIn.WaitFor(() => Enumerable.Range(0, view.RowCount).Select(view.GetRow).OfType<WeekPlanlijstModel>().FirstOrDefault(m => m.d_ma_id == pl_id));
                    // Finds the row handle by reference to the row object found above.
                    int row = Enumerable.Range(0, view.RowCount).First(i => view.GetRow(i) == kept);
                    var col = view.Columns["naaminit"];
                    // Expects the caption Uitzendkracht on the name column, the worker's name in
                    // its cell, and the client's name in d_ma.
                    Assert.Equal(("Uitzendkracht", "Weekman", "Klant Weekman"), (col.Caption, view.GetRowCellValue(row, col), view.GetRowCellValue(row, "d_ma")));
                }
                finally { list.Close(); }
            });
        }

        [Fact]
        public void PlanningOverview_ShowsAPlannedDayAsPlanned_AndAnAbsentDayAsAbsent()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                int pl_id = NewPlaatsing("Overzichtman");
                var repo = AppRoot.Get<IUzkPlaatsingRepo>();
                // Tuesday is planned with pd_code 1, and Wednesday becomes an absence of the same
                // worker, found through the placement.
                Await(repo.SaveDagPlanning(new List<PlaatsingModel>(), new List<PlaatsingDatModel> { new PlaatsingDatModel { pd_pl_id = pl_id, pd_dt_id = Monday.AddDays(1).DaysSince1900(), pd_code = 1 } }));
                Await(AppRoot.Get<IUzkAbsentRepo>().Insert(new UzkAbsentModel { ub_uk_id = Await(repo.GetItem(pl_id)).pl_uk_id, ub_start = Monday.AddDays(2), ub_eind = Monday.AddDays(2) }));

                var list = SignedIn.OpenFromMenu<FormPlanlijst>("Uitzendkrachten", "Planlijst");
                try
                {
                    Field<DevExpress.XtraTab.XtraTabControl>(list, "tabControl").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(list, "tabPlanningOverview");
                    var overview = Field<CtrlPlanningOverview>(list, "ctrlPlanningOverview");
                    // The overview's per-day state is read from its private planningDict, and each
                    // value's properties are read by reflection.
                    var days = (System.Collections.IDictionary)typeof(CtrlPlanningOverview).GetField("planningDict", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(overview);
                    // P reads a public property by name; an unknown name makes GetProperty return
                    // null and the read throw.
                    object P(object dag, string name) => dag.GetType().GetProperty(name).GetValue(dag);
                    (bool, bool) Dag(DateTime d)
                    {
                        // Waits until the entry for this placement and date has been built, then
                        // gives its planned and absent flags.
                        var dag = SignedIn.WaitFor(() => days.Values.Cast<object>().FirstOrDefault(x => (int)P(x, "Pl_id") == pl_id && (DateTime)P(x, "Datum") == d));
                        return ((bool)P(dag, "IsGepland"), (bool)P(dag, "IsAbsent"));
                    }
                    Assert.Equal((true, false), Dag(Monday.AddDays(1)));
                    Assert.Equal((false, true), Dag(Monday.AddDays(2)));
                }
                finally { list.Close(); }
            });
        }

        [Fact]
        public void PlanningOverview_ChoosingAPlannedAndAnUnplannedDayTogether_TogglesEachDay()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                int pl_id = NewPlaatsing("Wisselman");
                var repo = AppRoot.Get<IUzkPlaatsingRepo>();
                // Only Tuesday is planned beforehand; Wednesday starts unplanned.
                Await(repo.SaveDagPlanning(new List<PlaatsingModel>(), new List<PlaatsingDatModel> { new PlaatsingDatModel { pd_pl_id = pl_id, pd_dt_id = Monday.AddDays(1).DaysSince1900(), pd_code = 1 } }));
                // Days after "plan until" lie outside the placement and are never toggled.
                var plannenTot = AppClass.Instance.AppSet.se_plannentot;
                // Ten weeks past this Monday, 70 days; the old value is put back in finally.
                AppClass.Instance.AppSet.se_plannentot = Monday.AddDays(70);

                var list = SignedIn.OpenFromMenu<FormPlanlijst>("Uitzendkrachten", "Planlijst");
                try
                {
                    Field<DevExpress.XtraTab.XtraTabControl>(list, "tabControl").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(list, "tabPlanningOverview");
                    var overview = Field<CtrlPlanningOverview>(list, "ctrlPlanningOverview");
                    var days = (System.Collections.IDictionary)typeof(CtrlPlanningOverview).GetField("planningDict", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(overview);
                    object P(object dag, string name) => dag.GetType().GetProperty(name).GetValue(dag);
                    object Dag(DateTime d) => SignedIn.WaitFor(() => days.Values.Cast<object>().FirstOrDefault(x => (int)P(x, "Pl_id") == pl_id && (DateTime)P(x, "Datum") == d));
                    bool Gepland(DateTime d) => (bool)P(Dag(d), "IsGepland");
                    // Start state: Tuesday planned, Wednesday not.
                    Assert.Equal((true, false), (Gepland(Monday.AddDays(1)), Gepland(Monday.AddDays(2))));

                    // The user selects both day cells of the placement and chooses: each day turns to the other state.
                    var gridControl = Field<DevExpress.XtraGrid.GridControl>(overview, "grdMain");
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;
                    int row = Enumerable.Range(0, view.RowCount).First(i => view.GetRow(i) is IDictionary<string, object> r && Convert.ToInt32(r["pl_id"]) == pl_id);
                    // Column names carry the day number in two digits; for example DagNr 3 gives
                    // colDag03.
                    string Col(DateTime d) => $"colDag{(int)P(Dag(d), "DagNr"):00}";
                    view.FocusedRowHandle = row;
                    view.FocusedColumn = view.Columns[Col(Monday.AddDays(2))];
                    // The grid control hosts a DataGridView, and both day cells are selected there
                    // in the placement's row.
                    var shown = gridControl.Controls.OfType<DataGridView>().Single();
                    foreach (var d in new[] { Monday.AddDays(1), Monday.AddDays(2) })
                        shown[shown.Columns[Col(d)].Index, row].Selected = true;
                    // Calls the private choose handler as if the user chose, with the grid control
                    // as sender.
                    typeof(CtrlPlanningOverview).GetMethod("grdMain_OurChoose", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(overview, new object[] { gridControl, EventArgs.Empty });

                    // Stops waiting when either day has changed; the assertion then requires that
                    // both have flipped.
                    SignedIn.WaitFor(() => !Gepland(Monday.AddDays(1)) || Gepland(Monday.AddDays(2)) ? "" : null);
                    Assert.Equal((false, true), (Gepland(Monday.AddDays(1)), Gepland(Monday.AddDays(2))));
                }
                finally
                {
                    list.Close();
                    // Puts the setting back after the list is closed, even when an assertion
                    // failed.
                    AppClass.Instance.AppSet.se_plannentot = plannenTot;
                }
            });
        }
    }
}
