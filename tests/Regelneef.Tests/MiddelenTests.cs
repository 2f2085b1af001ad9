/*
 * These tests drive the resources screens (cars, housing, bicycles and loan items) and check what
 * the repositories keep and what the boards and lists show. Helpers reach private editors, buttons
 * and grids by reflection, and can invoke private click handlers by name. Test data is seeded
 * through the repositories and each pending task is awaited with `Wait`. Any handler for a form
 * that a click will open (`WhenShown`, `Choose`, `NextMessage`) must be registered before that
 * click; otherwise the form appears with nobody to answer it. After a save, `Row` polls the grid
 * until the new row appears, and the test then cross-checks the stored record.
 */
using RegelneefShared;
using SoltaZa;
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Regelneef.Tests
{
    /// <summary>Cars, housing, bicycles and loan goods: kept through their screens, seen on their boards and lists.</summary>
    [Collection("Signed in")]
    public class MiddelenTests
    {
        /// <summary>
        /// Fixture shared by every test in the "Signed in" collection, injected by xUnit through
        /// the constructor. Its server URL is what `TariefTermijnen` posts to.
        /// </summary>
        private readonly SignedIn signedIn;
        public MiddelenTests(SignedIn signedIn) { this.signedIn = signedIn; }

        // The tariff terms are fixed codes no screen keeps (asked for in the seed); until they are there they are added as the seed would.
        private void TariefTermijnen()
        {
            // Returns as soon as any term exists, so the insert below runs only while the list is
            // empty.
            if (Wait(AppRoot.Get<IAccomRepo>().GetTariefTermijnList()).Count > 0) return;
            using (var web = new System.Net.WebClient())
            {
                web.Headers[System.Net.HttpRequestHeader.ContentType] = "application/json";
                // `UploadString` blocks until the server answers and throws a `WebException` on an
                // error status, which fails the calling test. The term id sent here must be the
                // one the housing test selects in its term combo.
                web.UploadString(signedIn.Server.Url + "/api/regelneef/accom/InsertTariefTermijn", "{\"at_id\":1,\"at_oms\":\"Per week\",\"at_dagen\":7}");
            }
        }

        /// <summary>
        /// Finds the named instance field, public or not, on the form's runtime type. A misspelled
        /// name makes `GetField` return null, so `GetValue` throws. A field of another type makes
        /// the cast throw.
        /// </summary>
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Setting `EditValue` puts the value into the editor without any key events. `Ok` then
        /// validates, so the binding picks the value up.
        /// </summary>
        private static void Enter(Form form, string editor, object value) => Field<DevExpress.XtraEditors.BaseEdit>(form, editor).EditValue = value;

        // Clicking a button moves the focus there, so the editors validate and hand their text to the bound model.
        private static void Ok(Form form) { form.ValidateChildren(); Field<Button>(form, "psbOk").PerformClick(); }

        /// <summary>
        /// `WaitFor` polls until the lambda returns non-null: the empty string marks a finished
        /// task and null means keep waiting. `Result` then returns without blocking, but a faulted
        /// task rethrows its error wrapped in an `AggregateException`.
        /// </summary>
        private static T Wait<T>(Task<T> task) { SignedIn.WaitFor(() => task.IsCompleted ? "" : null); return task.Result; }

        /// <summary>
        /// Enumerates the grid's `DataSource` directly, so rows come in source order, not in the
        /// view's sort or filter order. A grid with no data source makes the cast fail.
        /// </summary>
        private static object[] Rows(object form, string grid = "grdMain") =>
            ((IEnumerable)Field<DevExpress.XtraGrid.GridControl>(form, grid).DataSource).Cast<object>().ToArray();

        /// <summary>
        /// Rows are either dictionaries or typed models. A missing dictionary key gives null, which
        /// `Convert.ToString` turns into an empty string. A missing model property makes
        /// `GetProperty` return null and throws. Values are compared as strings, so an int id of 42
        /// must be passed as "42"; this is why callers use `uk_id.ToString()`.
        /// </summary>
        private static string Value(object row, string prop) =>
            Convert.ToString(row is System.Collections.Generic.IDictionary<string, object> d ? (d.TryGetValue(prop, out var v) ? v : null) : row.GetType().GetProperty(prop).GetValue(row));

        private static object Row(object form, string prop, string value, string grid = "grdMain")
        {
            // Polls until a row matches, with 10 passed as `WaitFor`'s limit. When `WaitFor`
            // throws, the error is replaced by one that lists every value the grid held at that
            // moment, so a failure shows what was there instead.
            try { return SignedIn.WaitFor(() => Rows(form, grid).FirstOrDefault(r => Value(r, prop) == value), 10); }
            catch (Exception) { throw new Exception(form.GetType().Name + " rows: " + string.Join("; ", Rows(form, grid).Select(r => Value(r, prop)))); }
        }

        /// <summary>Focuses the grid row whose property has the value (the row a button then acts on).</summary>
        private static void Focus(Form form, string prop, string value, string grid = "grdMain")
        {
            // The match is found in the data source, but focusing needs a row handle in the view,
            // so the two are mapped next.
            var row = Row(form, prop, value, grid);
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)Field<DevExpress.XtraGrid.GridControl>(form, grid).MainView;
            // Handles 0 to `RowCount`-1 are the view's data rows. The row is matched by reference,
            // and `First` throws if the view hides that row, for example through a filter.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => view.GetRow(i) == row);
        }

        /// <summary>Answers the next picker of type T: the row whose property has the value is selected.</summary>
        private static void Choose<T>(string prop, string value) where T : Form =>
            SignedIn.WhenShown<T>(pick => { Focus(pick, prop, value); Field<Button>(pick, "psbSelect").PerformClick(); });

        private static void Press(Form form, string editor)
        {
            var edit = Field<DevExpress.XtraEditors.ButtonEdit>(form, editor);
            // The first button of the editor opens its picker, so the matching `Choose` must
            // already be registered when this runs.
            edit.PerformClick(edit.Properties.Buttons[0]);
        }

        /// <summary>Calls a click handler of a form, as its button or tab does.</summary>
        private static void Click(Form form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });

        /// <summary>Runs the click that opens an edit form of type T, lets the edit form do its work and waits until it has closed.</summary>
        private static void Edit<T>(Action open, Action<T> edit) where T : Form
        {
            T shown = null;
            // The edit work runs inside the shown handler, that is, while the edit form is up,
            // even if it is modal and `open` has not yet returned.
            SignedIn.WhenShown<T>(f => { shown = f; edit(f); });
            open();
            // Requiring `shown` to be set means a form that never appears makes the wait time out
            // instead of passing at once. The wait ends only once the form has been hidden by a
            // successful save or a cancel.
            SignedIn.WaitFor(() => shown != null && !shown.Visible ? "" : null);
        }

        /// <summary>Clicks New on the list, lets the edit form do its work and waits until it has closed.</summary>
        private static void New<T>(Form list, Action<T> edit) where T : Form => Edit<T>(() => Field<Button>(list, "psbNew").PerformClick(), edit);

        /// <summary>
        /// The planning lists later find this worker by full name, which is the fixed first name
        /// followed by the given last name.
        /// </summary>
        private static int NewUzk(string naam) => Wait(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_voornaam = "Jan", uk_naam = naam }));

        [Fact]
        public void Auto_NewCar_IsKeptListedAndOnPlanbord()
        {
            SignedIn.RunUi(() =>
            {
                var list = SignedIn.OpenFromMenu<FormAuto>("Middelen", "Auto's");
                string required = null;
                New<FormAutoEdit>(list, edit =>
                {
                    // The message hook is taken before the first `Ok`. That `Ok` runs with the
                    // plate still empty, so the refusal box it raises is caught. The form stays
                    // open, and the second `Ok` after filling plate and type closes it, which
                    // `New` waits for.
                    var msg = KlantTests.NextMessage();
                    Ok(edit);
                    required = SignedIn.WaitFor(msg);
                    Enter(edit, "sleAu_Kenteken", "MD-01-AU");
                    Enter(edit, "sleAu_Type", "Transit");
                    Ok(edit);
                });
                // Only a fragment of the field name is matched, so the check does not depend on
                // the case of the message's first letter.
                Assert.Contains("enteken", required);
                // `Single` also fails if the plate was stored twice, so this confirms that the
                // refused first `Ok` stored nothing.
                var kept = Wait(AppRoot.Get<IAutoRepo>().GetList()).Single(a => a.au_kenteken == "MD-01-AU");
                Assert.Equal("Transit", kept.au_type);
                Row(list, "au_kenteken", "MD-01-AU");
                list.Close();
                // The same plate must also appear as a row on the car board, reached through its
                // own menu entry.
                var bord = SignedIn.OpenFromMenu<FormPlanbordAuto>("Middelen", "Planbord auto");
                Row(bord, "au_kenteken", "MD-01-AU");
                bord.Close();
            });
        }

        [Fact]
        public void Auto_SearchedByPartOfThePlate_ListsOnlyThatCar()
        {
            SignedIn.RunUi(() =>
            {
                Wait(AppRoot.Get<IAutoRepo>().Insert(new AutoModel { au_kenteken = "ZK-01-AB", au_type = "Caddy" }));
                Wait(AppRoot.Get<IAutoRepo>().Insert(new AutoModel { au_kenteken = "ZK-02-CD", au_type = "Caddy" }));
                var list = SignedIn.OpenFromMenu<FormAuto>("Middelen", "Auto's");
                // Waiting for the second car first ensures both were loaded before filtering. The
                // drop to one row then comes from the search and not from an unfinished first
                // load.
                Row(list, "au_kenteken", "ZK-02-CD");
                // The search text is lower case and covers only part of a plate, so the search
                // must ignore case and match partially: "zk-01" matches "ZK-01-AB" but not
                // "ZK-02-CD".
                SignedIn.Type(Field<Control>(list, "sleAu_kenteken"), "zk-01");
                Field<Button>(list, "psbSearch").PerformClick();
                // `is var shown` binds the plate list, so the lambda returns it on an exact
                // one-plate match and null otherwise, which keeps `WaitFor` polling.
                SignedIn.WaitFor(() => Rows(list).Select(r => Value(r, "au_kenteken")).ToList() is var shown && shown.SequenceEqual(new[] { "ZK-01-AB" }) ? shown : null);
                list.Close();
            });
        }

        [Fact]
        public void AutoEdit_MileageAndRemark_AreKeptAndShownOnTheCar()
        {
            SignedIn.RunUi(() =>
            {
                int au_id = Wait(AppRoot.Get<IAutoRepo>().Insert(new AutoModel { au_kenteken = "MD-03-KM", au_type = "Caddy" }));
                var list = SignedIn.OpenFromMenu<FormAuto>("Middelen", "Auto's");
                var start = FormAutoEdit.StartForm(au_id, null);
                // The car's edit form is opened by id and then looked up among the open forms by
                // type and visibility.
                var car = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormAutoEdit>().FirstOrDefault(f => f.Visible));
                // The sender passed is the form itself, as `Click` below does.
                Action<string> click = handler => car.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(car, new object[] { car, EventArgs.Empty });
                // Registered before the handler runs, so the reading form is filled and saved as
                // soon as it shows.
                SignedIn.WhenShown<FormAutoStandEdit>(edit => { Enter(edit, "sleAs_datum", DateTime.Today); Enter(edit, "sleAs_stand", 12345); Ok(edit); });
                click("psbAutoStandNew_Click");
                // The reading must show in the car's mileage grid, compared as the text "12345".
                Row(car, "as_stand", "12345", "grdAutoStand");
                // `Single` confirms that exactly one reading was kept for this car.
                Assert.Equal(12345, Wait(AppRoot.Get<IAutoRepo>().GetAutoStandList(au_id)).Single().as_stand);
                SignedIn.WhenShown<FormAutoOpmerkEdit>(edit => { Enter(edit, "sleAo_opm", "Sleutel bij de receptie"); Ok(edit); });
                click("psbNewAutoOpmerk_Click");
                Row(car, "ao_opm", "Sleutel bij de receptie", "grdAutoOpmerk");
                // The remark must likewise be shown in its own grid and stored exactly once for
                // this car.
                Assert.Single(Wait(AppRoot.Get<IAutoRepo>().GetAutoOpmerkList(au_id)));
                car.Close();
                list.Close();
            });
        }

        [Fact]
        public void AutoStand_ReadingBelowAnEarlierOne_IsRefusedWithTheCodesMessage()
        {
            SignedIn.RunUi(() =>
            {
                int au_id = Wait(AppRoot.Get<IAutoRepo>().Insert(new AutoModel { au_kenteken = "MD-04-KM", au_type = "Polo" }));
                Wait(AppRoot.Get<IAutoRepo>().InsertAutoStand(new AutoStandModel { as_au_id = au_id, as_datum = DateTime.Today, as_stand = 5000 }));
                // Id 0 checks a new reading dated tomorrow against the kept reading of 5000; a
                // value of 5100 is higher, so the check passes.
                Assert.True(Wait(FormAutoStandEdit.CheckKmStand(0, au_id, DateTime.Today.AddDays(1), 5100)));
                // The message hook is taken only after the accepted check, so the awaited box is
                // the one raised by the refused check.
                var msg = KlantTests.NextMessage();
                Assert.False(Wait(FormAutoStandEdit.CheckKmStand(0, au_id, DateTime.Today.AddDays(1), 4900)));
                // A value of 4900 is below the earlier 5000. The refusal must name the earlier
                // reading.
                Assert.Contains("5000", SignedIn.WaitFor(msg));
            });
        }

        [Fact]
        public void PlanningAuto_DriverAndPassenger_AreCountedOnBoardAndListed()
        {
            SignedIn.RunUi(() =>
            {
                // Capacity 1 with a driver (role id 1) and a passenger (role id 2) puts two people
                // in a one-seat car. The board is then expected to count one of each and mark the
                // day overbooked.
                int au_id = Wait(AppRoot.Get<IAutoRepo>().Insert(new AutoModel { au_kenteken = "MD-02-PL", au_type = "Bus", au_capaciteit = 1 }));
                var repo = AppRoot.Get<IUzkAutoRepo>();
                Wait(repo.Insert(new UzkAutoModel { ut_au_id = au_id, ut_uk_id = NewUzk("Rijder"), ut_ar_id = 1, ut_start = DateTime.Today }));
                Wait(repo.Insert(new UzkAutoModel { ut_au_id = au_id, ut_uk_id = NewUzk("Passagier"), ut_ar_id = 2, ut_start = DateTime.Today }));
                var bord = SignedIn.OpenFromMenu<FormPlanbordAuto>("Middelen", "Planbord auto");
                var row = (PlanbordAutoModel)Row(bord, "au_kenteken", "MD-02-PL");
                // Turns today into a 1-based day of the board's week. If the week starts two days
                // before today, the difference is 2 and `dag` is 3, which selects the third entry
                // of the day-name list.
                int dag = (int)(DateTime.Today - Field<WelveVio.CtrlWeek>(bord, "ctrlWeek").StartDate).TotalDays + 1;
                // The day cell holds a string that `DagInfoAuto` parses into the driver count, the
                // passenger count and the overbooked flag.
                var info = new PlanningHelper.DagInfoAuto(row.GetPropValue<string>(PlanningHelper.DagInfoNames[dag - 1]));
                Assert.Equal((1, 1, true), (info.AantalBestuurder, info.AantalMeerijder, info.OverBooked));
                Assert.Equal("Bus", Ui.Shown(bord, "grvMain", row, "Type"));
                bord.Close();
                var lijst = SignedIn.OpenFromMenu<FormPlanlijstAuto>("Middelen", "Planlijst auto");
                var planned = (PlanlijstAutoModel)Row(lijst, "naamvol", "Jan Rijder");
                Assert.Equal("MD-02-PL", planned.au_kenteken);
                // The start date is expected as day-month-year with dashes; for example, day 7 of
                // month 3 gives "07-03" followed by the four-digit year.
                Assert.Equal(("MD-02-PL", DateTime.Today.ToString("dd-MM-yyyy")), (Ui.Shown(lijst, "grvMain", planned, "Kenteken"), Ui.Shown(lijst, "grvMain", planned, "Startdatum")));
                lijst.Close();
            });
        }

        [Fact]
        public void Accom_NewHousing_IsCheckedKeptAndListed()
        {
            SignedIn.RunUi(() =>
            {
                // Must run before the form opens, so the term combo has the entry with id 1 that
                // is selected below.
                TariefTermijnen();
                var list = SignedIn.OpenFromMenu<FormAccom>("Middelen", "Huisvesting");
                string tooSmall = null;
                New<FormAccomEdit>(list, edit =>
                {
                    Enter(edit, "sleAc_naam", "Het Middelhuis");
                    Enter(edit, "sleAc_plaats", "Tegelen");
                    Enter(edit, "sleAc_tarief", 85m);
                    Enter(edit, "cmbAc_at_id", 1);
                    Enter(edit, "sleAc_capaciteit", 6);
                    // A maximum of 4 below the capacity of 6 makes the first `Ok` refuse with a
                    // message. Raising the maximum to 8 lets the second `Ok` save, which is why
                    // the stored triple is (6, 8, 85).
                    Enter(edit, "sleAc_capaciteitmax", 4);
                    var msg = KlantTests.NextMessage();
                    Ok(edit);
                    tooSmall = SignedIn.WaitFor(msg);
                    Enter(edit, "sleAc_capaciteitmax", 8);
                    Ok(edit);
                });
                Assert.Contains("aximale", tooSmall);
                var kept = Wait(AppRoot.Get<IAccomRepo>().GetList()).Single(a => a.ac_naam == "Het Middelhuis");
                // Comparing a tuple checks all three stored values at once.
                Assert.Equal((6, 8, 85m), (kept.ac_capaciteit, kept.ac_capaciteitmax, kept.ac_tarief));
                Row(list, "ac_naam", "Het Middelhuis");
                list.Close();
            });
        }

        [Fact]
        public void PlanningAccom_Occupant_IsCountedOnBoardAndListed()
        {
            SignedIn.RunUi(() =>
            {
                // The capacities are valid, so the only variable on the board is the single
                // occupant starting today.
                int ac_id = Wait(AppRoot.Get<IAccomRepo>().Insert(new AccomModel { ac_naam = "Huize Middel", ac_plaats = "Venlo", ac_capaciteit = 4, ac_capaciteitmax = 5 }));
                Wait(AppRoot.Get<IUzkAccomRepo>().Insert(new UzkAccomModel { ua_ac_id = ac_id, ua_uk_id = NewUzk("Bewoner"), ua_start = DateTime.Today }));
                var bord = SignedIn.OpenFromMenu<FormPlanbordAccom>("Middelen", "Planbord huisvesting");
                var row = (PlanbordAccomModel)Row(bord, "ac_naam", "Huize Middel");
                int dag = (int)(DateTime.Today - Field<WelveVio.CtrlWeek>(bord, "ctrlWeek").StartDate).TotalDays + 1;
                // That one occupant must give a count of 1 in today's day column; here the day
                // columns hold ints rather than info strings.
                Assert.Equal(1, row.GetPropValue<int>(PlanningHelper.DagNames[dag - 1]));
                Assert.Equal("Venlo", Ui.Shown(bord, "grvMain", row, "Plaats"));
                bord.Close();
                var lijst = SignedIn.OpenFromMenu<FormPlanlijstAccom>("Middelen", "Planlijst huisvesting");
                var bewoner = (PlanlijstAccomModel)Row(lijst, "naamvol", "Jan Bewoner");
                Assert.Equal(("Huize Middel", "Huize Middel", "Venlo"), (bewoner.ac_naam, Ui.Shown(lijst, "grvMain", bewoner, "Huisvesting"), Ui.Shown(lijst, "grvMain", bewoner, "Plaats")));
                lijst.Close();
            });
        }

        [Fact]
        public void Goed_NewLoanItem_WithPickedKind_IsKeptListedAndItsLoanOnPlanlijst()
        {
            SignedIn.RunUi(() =>
            {
                // Seeds the kind, so the kinds picker has a row to select.
                Wait(AppRoot.Get<IGoedSoortRepo>().Insert(new GoedSoortModel { gs_oms = "Helm" }));
                var list = SignedIn.OpenFromMenu<FormGoed>("Middelen", "Bruikleen");
                New<FormGoedEdit>(list, edit =>
                {
                    Enter(edit, "sleGd_oms", "Veiligheidshelm");
                    // The picker's handler is registered before the plus button opens the picker.
                    // It focuses the row by matching the kind text on the picker's view directly.
                    SignedIn.WhenShown<FormGoedSoort>(pick =>
                    {
                        var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(pick, "grvMain");
                        view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => ((GoedSoortModel)view.GetRow(i)).gs_oms == "Helm");
                        Field<Button>(pick, "psbSelect").PerformClick();
                    });
                    var soort = Field<DevExpress.XtraEditors.ButtonEdit>(edit, "slbGs_oms");
                    // The kind editor has several buttons; the one whose kind is `Plus` is the one
                    // that opens the picker, so it is looked up rather than taken by position.
                    soort.PerformClick(soort.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().First(b => b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus));
                    // Waits until the chosen kind shows in the editor before saving; an earlier
                    // `Ok` could save the item without its kind.
                    SignedIn.WaitFor(() => soort.Text == "Helm" ? "" : null);
                    Ok(edit);
                });
                var kept = Wait(AppRoot.Get<IGoedRepo>().GetList()).Single(g => g.gd_oms == "Veiligheidshelm");
                // Looking up the stored kind id proves the id was saved with the item, not only
                // the text in the editor.
                Assert.Equal("Helm", Wait(AppRoot.Get<IGoedSoortRepo>().GetItem(kept.gd_gs_id)).gs_oms);
                Row(list, "gd_oms", "Veiligheidshelm");
                list.Close();
                Wait(AppRoot.Get<IUzkGoedRepo>().Insert(new UzkGoedModel { ug_gd_id = kept.gd_id, ug_uk_id = NewUzk("Lener"), ug_start = DateTime.Today }));
                var lijst = SignedIn.OpenFromMenu<FormPlanlijstGoed>("Middelen", "Planlijst bruikleen");
                // The loan list finds the borrower under `uzknaam`, while the other planning lists
                // use `naamvol`.
                var loan = (PlanlijstGoedModel)Row(lijst, "uzknaam", "Jan Lener");
                Assert.Equal(("Veiligheidshelm", "Helm"), (loan.gd_oms, loan.gs_oms));
                Assert.Equal(("Veiligheidshelm", "Helm"), (Ui.Shown(lijst, "grvMain", loan, "Artikel"), Ui.Shown(lijst, "grvMain", loan, "Soort")));
                lijst.Close();
            });
        }

        [Fact]
        public void PlanlijstGoed_SearchWithTheOtherDateEmpty_GivesTheRequiredMessage()
        {
            SignedIn.RunUi(() =>
            {
                var lijst = SignedIn.OpenFromMenu<FormPlanlijstGoed>("Middelen", "Planlijst bruikleen");
                // With the other date cleared, the search is expected to refuse with a message and
                // not run.
                Enter(lijst, "sleDatumOverig", null);
                string seen = null;
                // Catches the next shown form of any type, joins its labels' text and closes it,
                // so the search click can return.
                SignedIn.WhenShown<Form>(box => { seen = string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text)); box.Close(); });
                Field<Button>(lijst, "psbSearch").PerformClick();
                SignedIn.WaitFor(() => seen);
                // The box must contain the caption of the list's own date label, and the list must
                // stay open.
                Assert.Contains(Field<Label>(lijst, "labelControl1").Text, seen);
                Assert.True(lijst.Visible);
                lijst.Close();
            });
        }

        [Fact]
        public void UzkGoed_LentItemLentAgain_GivesTheOverlapMessageAndIsNotKept()
        {
            SignedIn.RunUi(() =>
            {
                int gd_id = Wait(AppRoot.Get<IGoedRepo>().Insert(new GoedModel { gd_oms = "Helm open 1" }));
                // The item is already on loan from today to the first worker, so placing it again
                // for today overlaps.
                Wait(AppRoot.Get<IUzkGoedRepo>().Insert(new UzkGoedModel { ug_gd_id = gd_id, ug_uk_id = NewUzk("Eerstelener"), ug_start = DateTime.Today }));
                int uk_id = NewUzk("Tweedelener");
                var list = SignedIn.OpenFromMenu<FormUzk>("Uitzendkrachten", "Uitzendkrachten");
                Field<Control>(list, "sleNaam").Text = "Tweedelener";
                Field<Button>(list, "psbSearch").PerformClick();
                // The search narrows the worker list, and the row is then focused by id, compared
                // as a string.
                Focus(list, "uk_id", uk_id.ToString());
                // The item picker opened by the menu entry is answered with this item before the
                // click.
                Choose<FormGoed>("gd_oms", "Helm open 1");
                Field<MenuItem>(list, "mniPlaatsenGoed").PerformClick();
                var edit = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormUzkGoedMultiEdit>().FirstOrDefault(f => f.Visible));
                // Waits until the picked item has become the one row of the form's loan table.
                SignedIn.WaitFor(() => Field<System.Data.DataTable>(edit, "uzkgoed").Rows.Count == 1 ? "" : null);
                Field<Button>(edit, "psbOk").PerformClick();
                // The refusal lands as a row in the form's message table rather than a box. The
                // first message text is awaited.
                var msg = SignedIn.WaitFor(() => Field<System.Data.DataTable>(edit, "uzkgoedmsg").Rows.Cast<System.Data.DataRow>().Select(r => (string)r["um_msg"]).FirstOrDefault());
                Assert.Contains(DateTime.Today.ToString("dd-MM-yyyy"), msg);
                Assert.Contains("Jan Eerstelener", msg);
                Assert.True(edit.Visible);
                // No loan may have been stored for the second worker.
                Assert.DoesNotContain(Wait(AppRoot.Get<IUzkGoedRepo>().GetList()), ug => ug.ug_uk_id == uk_id);
                // Closing the form with unsaved rows asks a question, which is answered with its
                // Yes button.
                SignedIn.WhenShown<Form>(ask => ask.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.Yes).PerformClick());
                edit.Close();
                list.Close();
            });
        }

        [Fact]
        public void UzkGoed_SameItemPickedTwice_IsKeptAsTwoLoans()
        {
            SignedIn.RunUi(() =>
            {
                // The item has `gd_multiuse` set. The test picks it twice for one worker, once
                // through the menu and once through the insert button, and expects two loans.
                Wait(AppRoot.Get<IGoedRepo>().Insert(new GoedModel { gd_oms = "Handschoen paar", gd_multiuse = true }));
                int uk_id = NewUzk("Dubbellener");
                var list = SignedIn.OpenFromMenu<FormUzk>("Uitzendkrachten", "Uitzendkrachten");
                Field<Control>(list, "sleNaam").Text = "Dubbellener";
                Field<Button>(list, "psbSearch").PerformClick();
                Focus(list, "uk_id", uk_id.ToString());
                Choose<FormGoed>("gd_oms", "Handschoen paar");
                Field<MenuItem>(list, "mniPlaatsenGoed").PerformClick();
                var edit = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormUzkGoedMultiEdit>().FirstOrDefault(f => f.Visible));
                SignedIn.WaitFor(() => Field<System.Data.DataTable>(edit, "uzkgoed").Rows.Count == 1 ? "" : null);
                Choose<FormGoed>("gd_oms", "Handschoen paar");
                Field<Button>(edit, "psbInsert").PerformClick();
                // The second pick must add a second row, not merge into the first.
                SignedIn.WaitFor(() => Field<System.Data.DataTable>(edit, "uzkgoed").Rows.Count == 2 ? "" : null);
                Field<Button>(edit, "psbOk").PerformClick();
                // Hiding the form signals a successful save; both rows are then expected as
                // separate loans.
                SignedIn.WaitFor(() => edit.Visible ? null : "");
                Assert.Equal(2, Wait(AppRoot.Get<IUzkGoedRepo>().GetList()).Count(ug => ug.ug_uk_id == uk_id));
                list.Close();
            });
        }

        [Fact]
        public void Fiets_NewBicycle_IsKeptListedAndItsLoanOnPlanlijst()
        {
            SignedIn.RunUi(() =>
            {
                var list = SignedIn.OpenFromMenu<FormFiets>("Middelen", "Fietsen");
                // Number and frame number are the only fields filled; the save must succeed on the
                // first `Ok`.
                New<FormFietsEdit>(list, edit => { Enter(edit, "sleFs_nr", "F-17"); Enter(edit, "sleFs_framenr", "WTU123"); Ok(edit); });
                var kept = Wait(AppRoot.Get<IFietsRepo>().GetList()).Single(f => f.fs_nr == "F-17");
                Assert.Equal("WTU123", kept.fs_framenr);
                Row(list, "fs_nr", "F-17");
                list.Close();
                Wait(AppRoot.Get<IUzkFietsRepo>().Insert(new UzkFietsModel { uf_fs_id = kept.fs_id, uf_uk_id = NewUzk("Fietser"), uf_start = DateTime.Today }));
                var lijst = SignedIn.OpenFromMenu<FormPlanlijstFiets>("Middelen", "Planlijst fietsen");
                var fiets = (PlanlijstFietsModel)Row(lijst, "naamvol", "Jan Fietser");
                Assert.Equal(("F-17", "F-17", "WTU123"), (fiets.fs_nr, Ui.Shown(lijst, "grvMain", fiets, "Fietsnummer"), Ui.Shown(lijst, "grvMain", fiets, "Framenummer")));
                lijst.Close();
            });
        }

        [Fact]
        public void UzkAutoMeerijder_PassengerPlacedInCar_IsKeptAndOnPlanlijst()
        {
            SignedIn.RunUi(() =>
            {
                Wait(AppRoot.Get<IAutoRepo>().Insert(new AutoModel { au_kenteken = "MD-05-MR", au_type = "Sprinter", au_capaciteit = 8 }));
                int uk_id = NewUzk("Meerijder");
                var list = SignedIn.OpenFromMenu<FormUzk>("Uitzendkrachten", "Uitzendkrachten");
                Field<Control>(list, "sleNaam").Text = "Meerijder";
                Field<Button>(list, "psbSearch").PerformClick();
                Focus(list, "uk_id", uk_id.ToString());
                // The driver-or-passenger choice is answered with the passenger button before the
                // menu entry shows it.
                SignedIn.WhenShown<FormAutorijderKeuze>(keuze => Field<Button>(keuze, "psbMeerijder").PerformClick());
                Field<MenuItem>(list, "mniPlaatsenAuto").PerformClick();
                var edit = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormUzkAutoMeerijderMultiEdit>().FirstOrDefault(f => f.Visible));
                // The car picker must be registered before `Press` opens it from the plate editor.
                Choose<FormAuto>("au_kenteken", "MD-05-MR");
                Press(edit, "slbAu_kenteken");
                // Waits for the plate to appear in the editor, otherwise `Ok` could save without a
                // car.
                SignedIn.WaitFor(() => Field<Control>(edit, "slbAu_kenteken").Text == "MD-05-MR" ? "" : null);
                Ok(edit);
                SignedIn.WaitFor(() => !edit.Visible ? "" : null);
                list.Close();
                var lijst = SignedIn.OpenFromMenu<FormPlanlijstAuto>("Middelen", "Planlijst auto");
                // Passengers are included explicitly before searching, so the passenger row is in
                // the results.
                Field<DevExpress.XtraEditors.CheckEdit>(lijst, "chbInclusiefMeerijders").Checked = true;
                Field<Button>(lijst, "psbSearch").PerformClick();
                var row = (PlanlijstAutoModel)Row(lijst, "naamvol", "Jan Meerijder");
                // A passenger placement is expected to be stored with role id 2, starting today.
                Assert.Equal(("MD-05-MR", 2, DateTime.Today), (row.au_kenteken, row.ut_ar_id, row.ut_startdat));
                lijst.Close();
            });
        }

        [Fact]
        public void AutoEdit_CostDamageAndCheckDate_AreKeptAndShownOnTheCar()
        {
            SignedIn.RunUi(() =>
            {
                int au_id = Wait(AppRoot.Get<IAutoRepo>().Insert(new AutoModel { au_kenteken = "MD-06-KS", au_type = "Berlingo" }));
                Wait(AppRoot.Get<IAutoKostenSoortRepo>().Insert(new AutoKostenSoortModel { ks_oms = "Brandstof" }));
                // The check-date type is bound to the cars table id, so the car's check-date list
                // offers it. The stored dates are later read back by that same table id and the
                // car id.
                Wait(AppRoot.Get<ICheckDateRepo>().InsertCheckDateType(new CheckDateTypeModel { ct_oms = "APK keuring", ct_ta_id = (int)Tables.Auto }));
                var list = SignedIn.OpenFromMenu<FormAuto>("Middelen", "Auto's");
                _ = FormAutoEdit.StartForm(au_id, null);
                var car = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormAutoEdit>().FirstOrDefault(f => f.Visible));
                // Inside the cost form, the kind picker is registered before `Press` opens it, and
                // the wait for the kind text makes sure the kind is set before the amount and
                // `Ok`.
                Edit<FormAutoKostenEdit>(() => Click(car, "psbAutoKostenNew_Click"), edit =>
                {
                    Choose<FormAutoKostenSoort>("ks_oms", "Brandstof");
                    Press(edit, "slbKs_oms");
                    SignedIn.WaitFor(() => Field<Control>(edit, "slbKs_oms").Text == "Brandstof" ? "" : null);
                    Enter(edit, "sleAk_bedrag", 61.5m);
                    Ok(edit);
                });
                // The cost must show in the car's cost grid under the chosen kind.
                Row(car, "ks_oms", "Brandstof", "grdAutoKosten");
                Assert.Equal(61.5m, Wait(AppRoot.Get<IAutoRepo>().GetAutoKostenList(au_id)).Single().ak_bedrag);

                // Damage is saved the same way, with the form's `Ok` closing it and `Edit` waiting
                // for that.
                Edit<FormAutoSchadeEdit>(() => Click(car, "psbAutoSchadeNew_Click"), edit =>
                {
                    Enter(edit, "sleAs_schadeAan", "Bumper");
                    Enter(edit, "sleAs_schadeOms", "Deuk bij het inparkeren");
                    Ok(edit);
                });
                Row(car, "as_schadeOms", "Deuk bij het inparkeren", "grdAutoSchade");
                Assert.Equal("Bumper", Wait(AppRoot.Get<IAutoRepo>().GetAutoSchadeList(au_id)).Single().as_schadeAan);

                // The check-date list opened by the car's handler is then looked up among the open
                // forms.
                Click(car, "psbFormCheckDate_Click");
                var dates = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormCheckDate>().FirstOrDefault(f => f.Visible));
                Edit<FormCheckDateEdit>(() => Field<Button>(dates, "psbNew").PerformClick(), edit =>
                {
                    Choose<FormCheckDateType>("ct_oms", "APK keuring");
                    Press(edit, "slbCt_oms");
                    SignedIn.WaitFor(() => Field<Control>(edit, "slbCt_oms").Text == "APK keuring" ? "" : null);
                    Enter(edit, "sleDat", DateTime.Today.AddYears(1));
                    Ok(edit);
                });
                Row(dates, "ct_oms", "APK keuring");
                // The due date, one year ahead, must be stored for this car under the cars table
                // id.
                Assert.Equal(DateTime.Today.AddYears(1), Wait(AppRoot.Get<ICheckDateRepo>().GetCheckDateList((int)Tables.Auto, au_id)).Single().dat);
                dates.Close();
                car.Close();
                list.Close();
            });
        }

        [Fact]
        public void AccomEdit_Rent_IsKeptAndShownOnTheHousing()
        {
            SignedIn.RunUi(() =>
            {
                int ac_id = Wait(AppRoot.Get<IAccomRepo>().Insert(new AccomModel { ac_naam = "Huize Huur", ac_plaats = "Blerick", ac_capaciteit = 4, ac_capaciteitmax = 5 }));
                var list = SignedIn.OpenFromMenu<FormAccom>("Middelen", "Huisvesting");
                _ = FormAccomEdit.StartForm(ac_id, null);
                var house = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormAccomEdit>().FirstOrDefault(f => f.Visible));
                // The rent form fills start, end, notice date and price, then saves; `Edit` waits
                // for it to close.
                Edit<FormAccomHuurEdit>(() => Click(house, "psbNewAccomHuur_Click"), edit =>
                {
                    Enter(edit, "sleAh_start", DateTime.Today);
                    Enter(edit, "sleAh_eind", DateTime.Today.AddYears(1));
                    Enter(edit, "sleAh_opzegdatum", DateTime.Today.AddMonths(10));
                    Enter(edit, "sleAh_prijs", 1250m);
                    Ok(edit);
                });
                // The rent row is found by its housing id, compared as a string, and cast to its
                // model to read the price.
                Assert.Equal(1250m, ((AccomHuurModel)Row(house, "ah_ac_id", ac_id.ToString(), "grdAccomHuur")).ah_prijs);
                Assert.Equal(DateTime.Today.AddYears(1), Wait(AppRoot.Get<IAccomRepo>().GetAccomHuurList(ac_id)).Single().ah_eind);
                house.Close();
                list.Close();
            });
        }

        [Fact]
        public void AutoKosten_ListToExcel_HoldsTheCarsKeptCost()
        {
            SignedIn.RunUi(() =>
            {
                int au_id = Wait(AppRoot.Get<IAutoRepo>().Insert(new AutoModel { au_kenteken = "MD-07-XL", au_type = "Vito" }));
                int ks_id = Wait(AppRoot.Get<IAutoKostenSoortRepo>().Insert(new AutoKostenSoortModel { ks_oms = "Wasstraat" }));
                Wait(AppRoot.Get<IAutoRepo>().InsertAutoKosten(new AutoKostenModel { ak_au_id = au_id, ak_ks_id = ks_id, ak_datum = DateTime.Today, ak_bedrag = 17.25m, ak_opmerk = "Poetsbeurt" }));
                var list = SignedIn.OpenFromMenu<FormAuto>("Middelen", "Auto's");
                Focus(list, "au_kenteken", "MD-07-XL");
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvMain");
                // Clears any selection and selects only the focused car, so the exported rows
                // start from this car alone.
                view.ClearSelection();
                view.SelectRow(view.FocusedRowHandle);

                // The workbook is saved in the user's temp folder and then opened; where no program opens .xlsx the program says so: OK.
                string Workbook(string menu)
                {
                    // Snapshot of the workbooks already present, so the new workbook is the first
                    // file missing from it.
                    var before = System.IO.Directory.GetFiles(AppClass.Instance.TempPathUser, "*.xlsx");
                    // Snapshot of the open forms, so the timer only answers forms that appear
                    // after the export starts.
                    var open = Application.OpenForms.Cast<Form>().ToList();
                    using (var box = new Timer { Interval = 50 })
                    {
                        // Every 50 ms, takes the first visible form not in the snapshot and
                        // presses its button whose result is OK. A missing form or button is
                        // passed over by the null-conditional calls.
                        box.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !open.Contains(f))?.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.OK)?.PerformClick();
                        box.Start();
                        Field<MenuItem>(list, menu).PerformClick();
                        // The first new workbook name ends the wait and is returned; the timer
                        // lives only until then.
                        return SignedIn.WaitFor(() => System.IO.Directory.GetFiles(AppClass.Instance.TempPathUser, "*.xlsx").Except(before).FirstOrDefault());
                    }
                }
                using (var book = new ClosedXML.Excel.XLWorkbook(Workbook("mniExportLijstOverigeKosten")))
                {
                    // Formatted strings give the cells' displayed text, so the plate, kind and
                    // remark are compared as shown.
                    var cells = book.Worksheet(1).CellsUsed().Select(c => c.GetFormattedString()).ToList();
                    Assert.Contains("MD-07-XL", cells);
                    Assert.Contains("Wasstraat", cells);
                    Assert.Contains("Poetsbeurt", cells);
                }

                // Excel > total costs, for this year (the date dialog's start): the car has no car number and keeps its kind's column.
                SignedIn.WhenShown<WelveVio.FormDateSelect>(d => Field<Button>(d, "psbOk").PerformClick());
                using (var book = new ClosedXML.Excel.XLWorkbook(Workbook("mniExportLijstAutoTotaleKosten")))
                {
                    var sheet = book.Worksheet(1);
                    var kind = sheet.CellsUsed().Single(c => c.GetFormattedString() == "Wasstraat");
                    var car = sheet.CellsUsed().Single(c => c.GetFormattedString() == "MD-07-XL");
                    // The amount sits where the car's row crosses the kind's column. `Single`
                    // fails if either text occurs in more than one cell, so the lookup cannot land
                    // on the wrong row or column.
                    Assert.Equal(17.25, sheet.Cell(car.Address.RowNumber, kind.Address.ColumnNumber).GetDouble());
                }
                list.Close();
            });
        }
    }
}
