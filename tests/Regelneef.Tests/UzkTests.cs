/*
 * Walks through the worker screens the way a user would: the list from the menu and its search,
 * the dossier with its tabs, bulk actions, pickers, and the Word and Excel layouts. Helpers reach
 * controls through reflection on the forms' fields, enter values by writing the editors' bindings,
 * and answer dialogs and boxes from WhenShown handlers or 50 ms timers armed before the click that
 * shows them. Search retries because the list's own first load can end after the search has
 * started. Test data is kept through the repositories, and results are checked both in the
 * repositories and on screen.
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
    /// <summary>The temp worker jobs, from the main window's menu against the backend stand-in.</summary>
    [Collection("Signed in")]
    public class UzkTests
    {
        /// <summary>
        /// Reads a field of the form's class by name, public or not. An unknown name leaves
        /// GetField returning null, so GetValue then throws a NullReferenceException.
        /// </summary>
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Clicks the button held in the form's field with that name.
        /// </summary>
        private static void Click(object form, string button) => Field<Button>(form, button).PerformClick();

        /// <summary>
        /// Waits until the task is complete through SignedIn.WaitFor, then reads Result.
        /// </summary>
        private static T Wait<T>(Task<T> task) { SignedIn.WaitFor(() => task.IsCompleted ? "" : null); return task.Result; }

        /// <summary>
        /// A grid without a DataSource gives an empty array instead of throwing, so waits can call
        /// this before the first load.
        /// </summary>
        private static object[] Rows(object form, string grid) =>
            (Field<DevExpress.XtraGrid.GridControl>(form, grid).DataSource as IEnumerable)?.Cast<object>().ToArray() ?? new object[0];

        /// <summary>
        /// Each row is read as a string-keyed dictionary. A missing key gives null; a present key
        /// gives Convert.ToString of its value, and that turns a null value into an empty string.
        /// </summary>
        private static string Prop(object row, string name) =>
            ((System.Collections.Generic.IDictionary<string, object>)row).TryGetValue(name, out object v) ? Convert.ToString(v) : null;

        // Enters a value as a user does: typed into the editor, which then loses the focus and writes it to the record.
        private static void Type(object form, string editor, object value)
        {
            var edit = Field<DevExpress.XtraEditors.BaseEdit>(form, editor);
            edit.EditValue = value;
            // WriteValue on each binding pushes EditValue into the bound record at once, as
            // leaving the editor would.
            foreach (Binding b in edit.DataBindings) b.WriteValue();
        }

        // Fills in the dialog of type T that open shows (and saves it), then waits until it is gone.
        private static void Answer<T>(Action open, Action<T> fill) where T : Form
        {
            T shown = null;
            // Armed before open, because open shows the dialog modally and returns only after fill
            // has closed it.
            SignedIn.WhenShown<T>(f => { shown = f; fill(f); });
            open();
            // Waits until the dialog has been seen and is then disposed or hidden. If the dialog
            // never shows, shown stays null and the wait goes on.
            SignedIn.WaitFor(() => shown != null && (shown.IsDisposed || !shown.Visible) ? "" : null);
        }

        // Answers the message box (OF.InfoBox/YesNoBox, a plain Form) that open shows.
        private static void Box(Action open, Action<Form> read)
        {
            // Every 50 ms looks for a visible form whose exact type is Form. The timer is disposed
            // on the first one found, so read runs once.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType() == typeof(Form));
                if (box == null) return;
                timer.Dispose();
                read(box);
            };
            // The timer is started before open, because open blocks while the box is up and the
            // timer has to answer it during that time.
            timer.Start();
            open();
        }

        private static T Shown<T>() where T : Form => SignedIn.WaitFor(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible));

        /// <summary>
        /// Keeps a worker with uk_fi_id 1 through the repository and returns the new id.
        /// </summary>
        private static int KeepWorker(string voornaam, string naam, string plaats) =>
            Wait(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_fi_id = 1, uk_voornaam = voornaam, uk_naam = naam, uk_plaats = plaats }));

        // Searches the list on a name and clicks the row of the worker.
        private static object Search(FormUzk list, string naam)
        {
            // The list's own first load (all workers, at least the one the test kept) ends before the search starts.
            SignedIn.WaitFor(() => Rows(list, "grdMain").Length > 0 ? "" : null);
            // The name goes into the filter once; the search clicks below reuse it.
            Type(list, "sleNaam", naam);
            // A load the list started itself before the name was typed may end after the search: then search again.
            object row = null;
            // The filter swallows an exception from the wait only while i < 5, so there are at
            // most six searches and the sixth failure propagates.
            for (int i = 0; row == null; i++)
            {
                Click(list, "psbSearch");
                // A result counts only when every row has this surname or an empty uk_naam, so
                // rows left over from the earlier load are waited out. The row with the name is
                // then returned, and null keeps the wait going.
                try { row = SignedIn.WaitFor(() => Rows(list, "grdMain") is var rows && rows.All(r => Prop(r, "uk_naam") == naam || Prop(r, "uk_naam") == "") ? rows.FirstOrDefault(r => Prop(r, "uk_naam") == naam) : null, 3); }
                catch (Exception) when (i < 5) { }
            }
            // Focuses the found row by its index in the current rows; Edit and the other row
            // buttons act on the focused row.
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvMain").FocusedRowHandle = Array.IndexOf(Rows(list, "grdMain"), row);
            return row;
        }

        [Fact]
        public void ExcelLayout_TwoGroupings_PutABlankRowBeforeEachNewGroup()
        {
            SignedIn.RunUi(() =>
            {
                // Two grouping levels in order, filiaal first and then functie, each with
                // ro_grouptype 3 and ro_rows 1.
                var orders = new System.Collections.Generic.List<RepOrderModel>
                {
                    new RepOrderModel { ro_order = 1, ro_ascending = true, ro_grouptype = 3, ro_rows = 1, bf_fieldname = "filiaal" },
                    new RepOrderModel { ro_order = 2, ro_ascending = true, ro_grouptype = 3, ro_rows = 1, bf_fieldname = "functie" },
                };
                // The report definition is kept under re_br_id 971, and Rep is built from that
                // same id and the Excel type.
                Wait(AppRoot.Get<IRepRepo>().Insert(new RepModel { re_br_id = 971, re_rt_id = (int)RepTypeEnum.Excel, re_naam = "Per filiaal", re_fontname = "Arial", re_fontsize = 10, re_rowheight = 20, RepOrderList = orders }));
                var rep = new WelveVio.Rep(971, RepTypeEnum.Excel);

                var table = new System.Data.DataTable();
                table.Columns.Add("filiaal");
                table.Columns.Add("functie");
                table.Columns.Add("naam");
                table.Rows.Add("Oost", "Lasser", "Ans");
                table.Rows.Add("Oost", "Monteur", "Bert");
                table.Rows.Add("West", "Monteur", "Cor");
                table.Rows.Add("West", "Schilder", "Dirk");
                // RegisterGrouping gets the data in the row order it is written to the sheet
                // below.
                rep.RegisterGrouping(table);

                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "groepen-" + Guid.NewGuid().ToString("N") + ".xlsx");
                using (var book = new ClosedXML.Excel.XLWorkbook())
                {
                    var sheet = book.AddWorksheet("Blad1");
                    // Header in row 2 and data from row 3 down, so rows 3 to 6 hold Ans, Bert, Cor
                    // and Dirk in column 3.
                    sheet.Cell(2, 1).Value = "filiaal"; sheet.Cell(2, 2).Value = "functie"; sheet.Cell(2, 3).Value = "naam";
                    for (int r = 0; r < table.Rows.Count; r++)
                        for (int c = 0; c < 3; c++) sheet.Cell(r + 3, c + 1).Value = (string)table.Rows[r][c];
                    book.SaveAs(file);
                }
                // The workbook is written with ClosedXML and opened again with Syncfusion XlsIO,
                // whose worksheet is what SetPageSettings takes.
                var oSheet = new Syncfusion.XlsIO.ExcelEngine().Excel.Workbooks.Open(file, Syncfusion.XlsIO.ExcelOpenType.Automatic).Worksheets[0];
                rep.SetPageSettings(oSheet, rep.RepModel, "");

                // Reads column 3 of rows 3 to 9 (Range(3, 7) gives seven rows); a null Text is
                // read as empty.
                var names = Enumerable.Range(3, 7).Select(r => oSheet.Range[r, 3, r, 3].Text ?? "").ToArray();
                // Worked case: each next row starts a new functie, and from Bert to Cor the
                // filiaal changes as well, yet only one blank row is expected there. Four names
                // plus three blank rows fill the seven rows.
                Assert.Equal(new[] { "Ans", "", "Bert", "", "Cor", "", "Dirk" }, names);
            });
        }

        [Fact]
        public void Uzk_AddedWorker_IsKeptFoundAndShownAgain()
        {
            SignedIn.RunUi(() =>
            {
                var list = SignedIn.OpenFromMenu<FormUzk>("Uitzendkrachten", "Uitzendkrachten");
                // New opens the edit dialog modally, and Answer fills it in and saves it.
                Answer<FormUzkEdit>(() => Click(list, "psbNew"), edit =>
                {
                    Type(edit, "sleUk_voornaam", "Piet");
                    Type(edit, "sleUk_naam", "Pietersen");
                    Type(edit, "sleUk_plaats", "Zwolle");
                    Click(edit, "psbOk");
                });
                // The repository must hold the place that was typed.
                Assert.Equal("Zwolle", Wait(AppRoot.Get<IUzkRepo>().GetList()).Single(u => u.uk_naam == "Pietersen").uk_plaats);

                var row = Search(list, "Pietersen");
                // naam_avt shows the worker as "surname, first name".
                Assert.Equal("Pietersen, Piet", Prop(row, "naam_avt"));
                Click(list, "psbEdit");
                var again = Shown<FormUzkEdit>();
                // Once loaded, the reopened dossier must show the place that was kept.
                SignedIn.WaitFor(() => Field<Control>(again, "sleUk_plaats").Text == "Zwolle" ? "" : null);
                again.Close();
                list.Close();
            });
        }

        [Fact]
        public void UzkEdit_PersonnelNumberOfAnotherWorker_GivesTheMessageAndIsNotKept()
        {
            SignedIn.RunUi(() =>
            {
                // A worker who already has the personnel number that the new worker is then given.
                Wait(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_fi_id = 1, uk_voornaam = "Ria", uk_naam = "Eerstenummer", uk_persnr = "P-4471" }));
                var list = SignedIn.OpenFromMenu<FormUzk>("Uitzendkrachten", "Uitzendkrachten");
                Click(list, "psbNew");
                var edit = Shown<FormUzkEdit>();
                Type(edit, "sleUk_voornaam", "Tom");
                Type(edit, "sleUk_naam", "Tweedenummer");
                Type(edit, "sleUk_persnr", "P-4471");
                string message = null;
                // Box is armed before OK. The message is the text of all the box's labels joined,
                // and the box is then closed.
                Box(() => Click(edit, "psbOk"), box => { message = string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text)); box.Close(); });
                // The check runs across all branches (se_persnrcheck 0): the program's own message names Regelneef.
                Assert.Contains("persnr al gebruikt binnen Regelneef", SignedIn.WaitFor(() => message));
                // The dialog stays open, and nothing is saved.
                Assert.True(edit.Visible);
                Assert.DoesNotContain(Wait(AppRoot.Get<IUzkRepo>().GetList()), u => u.uk_naam == "Tweedenummer");

                // A free number passes: the dialog closes and the worker is saved with that
                // number.
                Type(edit, "sleUk_persnr", "P-4472");
                Click(edit, "psbOk");
                SignedIn.WaitFor(() => edit.IsDisposed || !edit.Visible ? "" : null);
                Assert.Equal("P-4472", Wait(AppRoot.Get<IUzkRepo>().GetList()).Single(u => u.uk_naam == "Tweedenummer").uk_persnr);
                list.Close();
            });
        }

        [Fact]
        public void UzkEdit_PersonnelNumberCheckedPerBranch_WorkerWithoutBranch_IsKept()
        {
            SignedIn.RunUi(() =>
            {
                // The setting lives on the shared AppSet, so finally puts 0 back for the tests
                // that run after this one.
                AppClass.Instance.AppSet.se_persnrcheck = 1;
                try
                {
                    var list = SignedIn.OpenFromMenu<FormUzk>("Uitzendkrachten", "Uitzendkrachten");
                    Click(list, "psbNew");
                    var edit = Shown<FormUzkEdit>();
                    Type(edit, "sleUk_voornaam", "Els");
                    Type(edit, "sleUk_naam", "Zonderfiliaal");
                    // A null value in cmbUk_fi_id, so the worker is saved without that value.
                    Type(edit, "cmbUk_fi_id", null);
                    Type(edit, "sleUk_persnr", "P-5581");
                    Click(edit, "psbOk");
                    SignedIn.WaitFor(() => edit.IsDisposed || !edit.Visible ? "" : null);
                    // The worker was saved with its personnel number despite the setting.
                    Assert.Equal("P-5581", Wait(AppRoot.Get<IUzkRepo>().GetList()).Single(u => u.uk_naam == "Zonderfiliaal").uk_persnr);
                    list.Close();
                }
                finally { AppClass.Instance.AppSet.se_persnrcheck = 0; }
            });
        }

        [Fact]
        public void Uzk_SearchOnBirthDate_FindsOnlyTheWorkerBornThatDay()
        {
            SignedIn.RunUi(() =>
            {
                var repo = AppRoot.Get<IUzkRepo>();
                // Two workers share a surname but not a birth date, so only the birth date filter
                // tells them apart.
                int born = Wait(repo.Insert(new UzkModel { uk_fi_id = 1, uk_voornaam = "Lies", uk_naam = "Geboortedag", uk_geboorte = new DateTime(1990, 4, 12) }));
                Wait(repo.Insert(new UzkModel { uk_fi_id = 1, uk_voornaam = "Joop", uk_naam = "Geboortedag", uk_geboorte = new DateTime(1985, 9, 3) }));
                var list = SignedIn.OpenFromMenu<FormUzk>("Uitzendkrachten", "Uitzendkrachten");
                // The birth date filter is set before Search clicks the search button.
                Type(list, "sleUk_geboorte", new DateTime(1990, 4, 12));
                Search(list, "Geboortedag");
                // The list's first load (everyone) may have shown both: the search's answer shows the one born that day.
                SignedIn.WaitFor(() => Rows(list, "grdMain").Where(r => Prop(r, "uk_naam") != "").Select(r => Prop(r, "uk_id")).SequenceEqual(new[] { born.ToString() }) ? "" : null);
                list.Close();
            });
        }

        [Fact]
        public void Uzk_KeptWorker_IsFoundAndShownInCv()
        {
            SignedIn.RunUi(() =>
            {
                KeepWorker("Anna", "Cvdekker", "Deventer");
                var list = SignedIn.OpenFromMenu<FormUzk>("Uitzendkrachten", "Uitzendkrachten");
                Search(list, "Cvdekker");
                // After the search, no row may name any other worker.
                Assert.DoesNotContain(Rows(list, "grdMain"), r => Prop(r, "uk_naam") != "Cvdekker" && Prop(r, "uk_naam") != "");
                Click(list, "psbCV");
                var cv = Shown<FormCV>();
                // The CV form shows the name as "surname, first name" once it has loaded.
                SignedIn.WaitFor(() => Field<Control>(cv, "sleuzk_achternaam_voor_tussen").Text == "Cvdekker, Anna" ? "" : null);
                Assert.Equal("Deventer", Field<Control>(cv, "sleuzk_plaats").Text);
                cv.Close();
                list.Close();
            });
        }

        [Fact]
        public void Uzk_Dossier_CertificateExperienceAndCalendarAreKept()
        {
            SignedIn.RunUi(() =>
            {
                int uk = KeepWorker("Jan", "Dossiers", "Kampen");
                var list = SignedIn.OpenFromMenu<FormUzk>("Uitzendkrachten", "Uitzendkrachten");
                Search(list, "Dossiers");
                Click(list, "psbEdit");
                var edit = Shown<FormUzkEdit>();

                // A tab's buttons are clicked on the shown tab, as a user does.
                void Tab(string page) => Field<DevExpress.XtraTab.XtraTabControl>(edit, "tabControl").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(edit, page);
                // Certificate entry first, on its own tab.
                Tab("tabUzkCert");
                Answer<FormUzkCertEdit>(() => Click(edit, "psbNewUzkCert"), f => { Type(f, "sleUc_oms", "VCA basis"); Click(f, "psbOk"); });
                // The new certificate shows in the dossier's grid.
                SignedIn.WaitFor(() => Rows(edit, "grdUzkCert").OfType<UzkCertModel>().FirstOrDefault(c => c.uc_oms == "VCA basis"));
                // Single requires the worker to have exactly this one certificate.
                Assert.Equal("VCA basis", Wait(AppRoot.Get<IUzkRepo>().GetUzkCertList(uk)).Single().uc_oms);

                Tab("tabUzkErvaring");
                // Set by the steps inside the dialog and checked after it has closed.
                string message = null, place = null;
                Answer<FormUzkErvaringEdit>(() => Click(edit, "psbNewUzkErvaring"), f =>
                {
                    Type(f, "sleUe_bedrijf", "Bouwbedrijf De Vries");
                    Type(f, "sleUe_periode", "2019-2023");
                    Field<RadioButton>(f, "rdbAltfunctie").Checked = true;
                    Type(f, "sleUe_altfunctie", "Timmerman");
                    // Without the place the code's own message comes, and the entry stays open.
                    place = Field<Control>(f, "lblUe_plaats").Text;
                    // Box reads the message and closes it; the entry dialog must stay open.
                    Box(() => Click(f, "psbOk"), box => { message = string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text)); box.Close(); });
                    Assert.True(f.Visible);
                    Type(f, "sleUe_plaats", "Kampen");
                    Click(f, "psbOk");
                });
                // The message is expected to name the place field by the text of its label.
                Assert.Contains(place, message);
                SignedIn.WaitFor(() => Rows(edit, "grdUzkErvaring").OfType<UzkErvaringModel>().FirstOrDefault(c => c.ue_bedrijf == "Bouwbedrijf De Vries"));

                // The calendar day used: three days from today.
                DateTime day = DateTime.Today.AddDays(3);
                Tab("tabAlg2");
                // The box is set on tabAlg2 before the calendar button is clicked.
                Type(edit, "chbUk_besperdag", true); // availability per day: the calendar
                Answer<FormUzkCal>(() => Click(edit, "psbUzkCal"), f =>
                {
                    var nav = Field<DevExpress.XtraScheduler.DateNavigator>(f, "dateNavigator");
                    nav.DateTime = day;
                    // Exactly that one day is selected, then Confirm is clicked before OK.
                    nav.SetSelection(day, day);
                    Click(f, "psbConfirm");
                    Click(f, "psbOk");
                });
                // Among the worker's entries, the repository must list the chosen day.
                SignedIn.WaitFor(() => Wait(AppRoot.Get<IUzkRepo>().GetUzkBesList(uk)).FirstOrDefault(b => b.ub_dat == day));
                Click(edit, "psbOk");
                SignedIn.WaitFor(() => edit.IsDisposed || !edit.Visible ? "" : null);
                // The box set on tabAlg2 is kept by the dossier's own OK.
                Assert.True(Wait(AppRoot.Get<IUzkRepo>().GetItem(uk)).uk_besperdag);
                list.Close();
            });
        }

        [Fact]
        public void Uzk_RemarkForSeveralWorkers_IsKeptForEach()
        {
            SignedIn.RunUi(() =>
            {
                int a = KeepWorker("Eva", "Opmerkveld", "Ede"), b = KeepWorker("Bas", "Opmerkveld", "Epe");
                var list = SignedIn.OpenFromMenu<FormUzk>("Uitzendkrachten", "Uitzendkrachten");
                Search(list, "Opmerkveld");
                var grv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvMain");
                // Every row of the search result is selected.
                for (int i = 0; i < Rows(list, "grdMain").Length; i++) grv.SelectRow(i);
                // The remark is an entry of the New-remark menu of the bulk-edit button: its click handler.
                Answer<FormUzkOpmerkMultiInsert>(() => list.GetType().GetMethod("mniUzkOpmerkInsert_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(list, new object[] { null, EventArgs.Empty }), f => { Type(f, "sleUo_opm", "Veiligheidsinstructie gehad"); Click(f, "psbOk"); });
                // Each worker gets exactly one remark, with the typed text.
                foreach (int uk in new[] { a, b })
                    Assert.Equal("Veiligheidsinstructie gehad", Wait(AppRoot.Get<IUzkRepo>().GetUzkOpmerkList(uk)).Single().uo_opm);
                list.Close();
            });
        }

        [Fact]
        public void Uzk_List_ShowsTheColumnsOfItsLayout()
        {
            SignedIn.RunUi(() =>
            {
                KeepWorker("Greta", "Kolommen", "Hattem");
                var list = SignedIn.OpenFromMenu<FormUzk>("Uitzendkrachten", "Uitzendkrachten");
                Search(list, "Kolommen");
                // The columns come from the kept layout of the list (its default for the user), with their captions.
                var grv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvMain");
                // Reads the focused row's display text in the visible column that has the caption;
                // Search has left the found row focused.
                string Cell(string caption) => grv.GetRowCellDisplayText(grv.FocusedRowHandle, grv.VisibleColumns.FirstOrDefault(c => c.Caption == caption));
                // Waits until the Naam column shows the worker as "surname, first name".
                SignedIn.WaitFor(() => Cell("Naam") == "Kolommen, Greta" ? "" : null);
                Assert.Equal("Hattem", Cell("Woonplaats"));
                list.Close();
                // Another list (the clients) builds its columns from its own kept layout the same way.
                var klanten = SignedIn.OpenFromMenu<FormKlant>("Relaties", "Klanten");
                // Waits until the clients grid has a kl_naam column captioned Naam; the ?. gives
                // null while the column is missing.
                SignedIn.WaitFor(() => Field<DevExpress.XtraGrid.Views.Grid.GridView>(klanten, "grvMain").Columns["kl_naam"]?.Caption == "Naam" ? "" : null);
                klanten.Close();
            });
        }

        // Opens the dossier of a kept worker from the list, on the given tab.
        private static FormUzkEdit OpenDossier(int uk, string naam, string tab)
        {
            var list = SignedIn.OpenFromMenu<FormUzk>("Uitzendkrachten", "Uitzendkrachten");
            Search(list, naam);
            Click(list, "psbEdit");
            var edit = Shown<FormUzkEdit>();
            // The list closes once the dossier is shown; the dossier stays open and is returned to
            // the caller.
            list.Close();
            // Switches to the requested tab so that its buttons are the shown ones.
            Field<DevExpress.XtraTab.XtraTabControl>(edit, "tabControl").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(edit, tab);
            return edit;
        }

        // Picks the row of the picker T (opened by the next click) whose row matches.
        private static void Pick<T>(Func<object, bool> match) where T : Form =>
            SignedIn.WhenShown<T>(picker =>
            {
                // Must be armed before the click that opens the picker. Inside the picker: wait
                // for a row that match accepts, focus and select it, then click Select.
                int row = (int)SignedIn.WaitFor(() => Array.FindIndex(Rows(picker, "grdMain"), r => match(r)) is int i && i >= 0 ? (object)i : null);
                var grv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(picker, "grvMain");
                grv.FocusedRowHandle = row;
                grv.SelectRow(row);
                Click(picker, "psbSelect");
            });

        private static void ClickButton(object form, string edit, DevExpress.XtraEditors.Controls.ButtonPredefines kind)
        {
            var slb = Field<DevExpress.XtraEditors.ButtonEdit>(form, edit);
            // Clicks the first button of the given kind on a button editor. First throws if the
            // editor has no button of that kind.
            slb.PerformClick(slb.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().First(b => b.Kind == kind));
        }

        [Fact]
        public void Uzk_Dossier_CertificateOfAType_IsKeptAndShownAgain()
        {
            SignedIn.RunUi(() =>
            {
                int uk = KeepWorker("Kees", "Heftrucker", "Zwolle");
                // A certificate type with cr_nr_active set.
                int cr = Wait(AppRoot.Get<ICertiRepo>().Insert(new CertiModel { cr_oms = "Heftruck", cr_nr_active = true }));
                var edit = OpenDossier(uk, "Heftrucker", "tabUzkCerti");
                // A new certificate opens the type picker at once; the type allows a number.
                Pick<FormCerti>(r => ((CertiModel)r).cr_id == cr);
                Click(edit, "psbNewUzkCerti");
                var certi = Shown<FormUzkCertiEdit>();
                SignedIn.WaitFor(() => Field<Control>(certi, "slbCr_oms").Text == "Heftruck" ? "" : null);
                // The number is typed after the picked type shows in the entry.
                Type(certi, "sleUc_nr", "HT-4711");
                Click(certi, "psbOk");
                SignedIn.WaitFor(() => certi.IsDisposed || !certi.Visible ? "" : null);
                // Single requires exactly one certificate for the worker, with the picked cr_id.
                Assert.Equal(cr, Wait(AppRoot.Get<IUzkRepo>().GetUzkCertiList(uk)).Single().uc_cr_id);

                var row = SignedIn.WaitFor(() => Rows(edit, "grdUzkCerti").OfType<UzkCertiModel>().FirstOrDefault(c => c.uc_nr == "HT-4711"));
                // Focuses the new certificate's row by its index, then opens it again with the
                // edit button.
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(edit, "grvUzkCerti").FocusedRowHandle = Array.IndexOf(Rows(edit, "grdUzkCerti"), row);
                Click(edit, "psbEditUzkCerti");
                var again = Shown<FormUzkCertiEdit>();
                SignedIn.WaitFor(() => Field<Control>(again, "sleUc_nr").Text == "HT-4711" ? "" : null);
                // The reopened entry still shows the type it was kept with.
                Assert.Equal("Heftruck", Field<Control>(again, "slbCr_oms").Text);
                again.Close();
                edit.Close();
            });
        }

        [Fact]
        public void Uzk_Dossier_Education_IsKeptAndShownAgain()
        {
            SignedIn.RunUi(() =>
            {
                int uk = KeepWorker("Lies", "Opleidster", "Ommen");
                int op = Wait(AppRoot.Get<IOpleidRepo>().Insert(new OpleidModel { op_naam = "MBO Logistiek" }));
                var edit = OpenDossier(uk, "Opleidster", "tabUzkOpleid");
                Click(edit, "psbNewUzkOpleid");
                var opleid = Shown<FormUzkOpleidEdit>();
                // Armed after the entry dialog is shown and before its ellipsis button opens the
                // picker.
                Pick<FormOpleid>(r => ((OpleidModel)r).op_id == op);
                ClickButton(opleid, "slbOp_naam", DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis);
                // The picked education's name shows in the entry once applied.
                SignedIn.WaitFor(() => Field<Control>(opleid, "slbOp_naam").Text == "MBO Logistiek" ? "" : null);
                Type(opleid, "sleUo_instituut", "ROC Zwolle");
                Type(opleid, "sleUo_periode", "2015-2018");
                Click(opleid, "psbOk");
                SignedIn.WaitFor(() => opleid.IsDisposed || !opleid.Visible ? "" : null);
                // Single requires exactly one education for the worker, with the picked op_id.
                Assert.Equal(op, Wait(AppRoot.Get<IUzkRepo>().GetUzkOpleidList(uk)).Single().uo_op_id);

                var row = SignedIn.WaitFor(() => Rows(edit, "grdUzkOpleid").OfType<UzkOpleidModel>().FirstOrDefault(o => o.uo_instituut == "ROC Zwolle"));
                // Focuses the new row by its index, then opens it again with the edit button.
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(edit, "grvUzkOpleid").FocusedRowHandle = Array.IndexOf(Rows(edit, "grdUzkOpleid"), row);
                Click(edit, "psbEditUzkOpleid");
                var again = Shown<FormUzkOpleidEdit>();
                SignedIn.WaitFor(() => Field<Control>(again, "sleUo_periode").Text == "2015-2018" ? "" : null);
                Assert.Equal("MBO Logistiek", Field<Control>(again, "slbOp_naam").Text);
                again.Close();
                edit.Close();
            });
        }

        [Fact]
        public void Uzk_Dossier_ContractPhase_IsKeptAndShownAgain()
        {
            SignedIn.RunUi(() =>
            {
                int uk = KeepWorker("Mark", "Fasenaar", "Raalte");
                var edit = OpenDossier(uk, "Fasenaar", "tabAlg2");
                DateTime begin = new DateTime(2026, 1, 5);
                // The contract phase opens from the phase field's plus button; the agreement here is ABU.
                Answer<FormUzkContEdit>(() => ClickButton(edit, "slbFa_code", DevExpress.XtraEditors.Controls.ButtonPredefines.Plus), f =>
                {
                    // The dialog's title contains the worker's surname once it has loaded.
                    SignedIn.WaitFor(() => f.Text.Contains("Fasenaar") ? "" : null);
                    Type(f, "sleuk_AbuContB_f1", begin);
                    Click(f, "psbOk");
                });
                // The repository keeps the entered date in uk_abucontb_f1.
                Assert.Equal(begin, Wait(AppRoot.Get<IUzkRepo>().GetUzkContItem(uk)).uk_abucontb_f1);
                string shown = null;
                Answer<FormUzkContEdit>(() => ClickButton(edit, "slbFa_code", DevExpress.XtraEditors.Controls.ButtonPredefines.Plus), f =>
                {
                    // In the reopened dialog, waits for the date field to show any text and takes
                    // it.
                    shown = SignedIn.WaitFor(() => Field<Control>(f, "sleuk_AbuContB_f1").Text is string t && t != "" ? t : null);
                    Click(f, "psbCancel");
                });
                // The date is expected as day-month-year, with two-digit day and month and dashes
                // between them.
                Assert.Equal("05-01-2026", shown);
                edit.Close();
            });
        }

        [Fact]
        public void UzkDocs_MergedIntoAWordLayout_IsADocumentWithTheWorkersName()
        {
            SignedIn.RunUi(() =>
            {
                KeepWorker("Wim", "Wordmerger", "Hattem");
                // The layout group is kept with lg_bl_id 10, the same value the layout record
                // below uses.
                int lg_id = Wait(AppRoot.Get<ILibLayoutRepo>().InsertLayoutGroep(new LayoutGroepModel { lg_bl_id = 10, lg_naam = "Uitzendkrachten" }));
                var list = SignedIn.OpenFromMenu<FormUzk>("Uitzendkrachten", "Uitzendkrachten");
                Search(list, "Wordmerger");
                // The documents button opens the layout form for the found worker.
                Click(list, "psbDocs");
                var layout = Shown<WelveVio.FormLayout>();

                // A Word layout of the worker documents (base layout 10), filled (as its import does) with the merge-code document
                // the program writes for the data it got.
                string template = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "uzkdocs-" + Guid.NewGuid().ToString("N") + ".docx");
                // MergeCodeFile writes a template from the layout form's non-public dsReport
                // DataSet.
                new WelveVio.MergeCodeFile().Write(Field<System.Data.DataSet>(layout, "dsReport"), template, "Uitzendkracht");
                int la_id = Wait(AppRoot.Get<ILibLayoutRepo>().Insert(new LayoutModel { la_bl_id = 10, la_lg_id = lg_id, la_lt_id = (int)LayoutTypeEnum.Word, la_naam = "Uitzendkracht" }));
                // ContinueWith makes a Task<string> that Await accepts; it completes even if the
                // upload failed.
                Wait(layout.LayoutFileToDB(la_id, template).ContinueWith(t => ""));
                Wait(layout.GetData().ContinueWith(t => ""));
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)Field<DevExpress.XtraGrid.GridControl>(layout, "grdMain").MainView;
                // First throws if the new layout is not in the reloaded grid; rows that are not a
                // LayoutModel compare as null.
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => (view.GetRow(i) as LayoutModel)?.la_id == la_id);
                view.SelectRow(view.FocusedRowHandle);

                // Started to a file in the user's temp folder, which is then opened; where no program opens .docx the program says so: OK.
                string output = AppClass.Instance.TempPathUser + WelveVio.OF.GetUniqueFileName(AppClass.Instance.TempPathUser, "Uitzendkracht.docx");
                // A snapshot of the open forms, so the timer clicks OK only on a form that appears
                // after this point.
                var open = Application.OpenForms.Cast<Form>().ToList();
                using (var box = new Timer { Interval = 50 })
                {
                    // Every 50 ms the first visible new form with an OK button gets that button
                    // clicked; while none is shown, nothing happens.
                    box.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !open.Contains(f))?.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.OK)?.PerformClick();
                    box.Start();
                    Click(layout, "psbStart");
                    // The output path is taken before the start, and the test waits until that
                    // file exists.
                    SignedIn.WaitFor(() => System.IO.File.Exists(output) ? "" : null);
                }
                // The document's text must hold the first name and the surname joined by a space.
                using (var doc = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(output, false))
                    Assert.Contains("Wim Wordmerger", doc.MainDocumentPart.Document.Body.InnerText);
                layout.Close();
                list.Close();
            });
        }

        [Fact]
        public void Uzk_Dossier_PlacementShowsOnThePlacementsTab()
        {
            SignedIn.RunUi(() =>
            {
                int uk = KeepWorker("Wim", "Plaatstab", "Almelo");
                int kl = Wait(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = "Metaal Tabbers", kl_plaats = "Hengelo", kl_fi_id = 1 }));
                // The placement started nine days ago and has pl_locatie set.
                Wait(AppRoot.Get<IUzkPlaatsingRepo>().Insert(new PlaatsingModel { pl_uk_id = uk, pl_kl_id = kl, pl_start = DateTime.Today.AddDays(-9), pl_locatie = "Hal 2" }));
                var edit = OpenDossier(uk, "Plaatstab", "tabPlaatsing");
                // The first placement row on the tab, once the grid has loaded it.
                var row = SignedIn.WaitFor(() => Rows(edit, "grdPlaatsing").OfType<PlaatsingSummaryModel>().FirstOrDefault());
                // Expected: the placement is current, and dagen is 10 for a start nine days back,
                // so both the start day and today are counted.
                Assert.Equal(("Metaal Tabbers", "Hengelo", "Hal 2", true, 10), (row.kl_naam, row.kl_plaats, row.pl_locatie, row.isactueel, row.dagen));
                edit.Close();
            });
        }

        [Fact]
        public void Uzk_BlockedWorkerPlacedFromTheList_IsRefusedWithTheProgramsMessage()
        {
            SignedIn.RunUi(() =>
            {
                // The worker has both uk_blok and uk_idchecked set.
                int uk = Wait(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_fi_id = 1, uk_voornaam = "Bob", uk_naam = "Geblokkeerde", uk_blok = true, uk_idchecked = true }));
                var list = SignedIn.OpenFromMenu<FormUzk>("Uitzendkrachten", "Uitzendkrachten");
                Search(list, "Geblokkeerde");
                // Plaatsen > bij klant: the branch check of the selected worker, then the placement editor with the worker.
                Field<MenuItem>(list, "mniPlaatsenKlant").PerformClick();
                // The placement editor opens with the selected worker.
                var edit = Shown<FormUzkPlaatsingMultiEdit>();
                var plaatsing = Field<System.Data.DataTable>(edit, "plaatsing");
                // The editor's plaatsing DataTable holds the worker as its single row once loaded.
                SignedIn.WaitFor(() => plaatsing.Rows.Count == 1 ? "" : null);
                var start = Field<DevExpress.XtraEditors.BaseEdit>(edit, "slePl_start");
                // DoValidate commits today's date as the start, as leaving the editor would.
                start.EditValue = DateTime.Today;
                start.DoValidate();
                Click(edit, "psbOk");
                var msgs = Field<System.Data.DataTable>(edit, "plaatsingmsg");
                // The refusal appears as a row in the plaatsingmsg table carrying this message
                // text.
                SignedIn.WaitFor(() => msgs.Rows.Cast<System.Data.DataRow>().Any(r => (string)r["pm_msg"] == "Form uzk plaatsing multi edit uzk nog blok") ? "" : null);
                Assert.True(edit.Visible);
                // The editor stays open, and no placement is kept for the worker.
                Assert.DoesNotContain(Wait(AppRoot.Get<IUzkPlaatsingRepo>().GetList()), p => p.pl_uk_id == uk);
                // Cancel asks a question, and Box answers it with Yes.
                Box(() => Click(edit, "psbCancel"), box => box.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.Yes).PerformClick());
                SignedIn.WaitFor(() => edit.IsDisposed || !edit.Visible ? "" : null);
                list.Close();
            });
        }

        [Fact]
        public void Uzk_GroupAvailableInAPeriod_AsksThePeriodAndFindsOnlyTheAvailableWorker()
        {
            SignedIn.RunUi(() =>
            {
                var repo = AppRoot.Get<IUzkRepo>();
                // Two workers share a surname but differ in which availability flag is set:
                // uk_besma on the first, uk_besdi on the second.
                int monday = Wait(repo.Insert(new UzkModel { uk_fi_id = 1, uk_voornaam = "Mia", uk_naam = "Periodebeschikbaar", uk_besma = true }));
                Wait(repo.Insert(new UzkModel { uk_fi_id = 1, uk_voornaam = "Ton", uk_naam = "Periodebeschikbaar", uk_besdi = true }));
                // Next Monday. On a Wednesday (3) it is 7 − (3 + 6) % 7 = 5 days ahead; on a
                // Monday it is 7 days ahead, so never today.
                DateTime day = DateTime.Today.AddDays(7 - ((int)DateTime.Today.DayOfWeek + 6) % 7);
                var list = SignedIn.OpenFromMenu<FormUzk>("Uitzendkrachten", "Uitzendkrachten");
                // Ticking "Groep beschikbaar" asks the period in the date dialog, which opens empty the first time.
                Answer<WelveVio.FormDateSelect>(() => Field<DevExpress.XtraEditors.CheckEdit>(list, "chbGroepBeschikbaar").Checked = true, d =>
                {
                    // The first date field opens empty, before the period is typed.
                    Assert.Equal("", Field<Control>(d, "sleDate1").Text);
                    Type(d, "sleDate1", day);
                    Type(d, "sleDate2", day);
                    Click(d, "psbOk");
                });
                // The box stays ticked after the period has been given.
                Assert.True(Field<DevExpress.XtraEditors.CheckEdit>(list, "chbGroepBeschikbaar").Checked);
                Search(list, "Periodebeschikbaar");
                // For a period of that one Monday, only the worker with uk_besma set may be
                // listed, with empty-named rows left out.
                SignedIn.WaitFor(() => Rows(list, "grdMain").Where(r => Prop(r, "uk_naam") != "").Select(r => Prop(r, "uk_id")).SequenceEqual(new[] { monday.ToString() }) ? "" : null);
                list.Close();
            });
        }
    }
}
