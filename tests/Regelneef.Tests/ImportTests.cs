/*
 * Drives the running WinForms application through its menus, grids and buttons to check its
 * exports, imports and statistics screens. Each test inserts records through repositories from
 * AppRoot, opens a screen, answers file dialogs and message boxes, and then checks either the
 * written file or the records kept afterwards. Private form members such as mainList, ReadCsv or
 * psbImport_Click are reached by reflection, so renaming one breaks these tests when they run, not
 * when they compile. All UI work runs inside SignedIn.RunUi. As it is used here, SignedIn.WaitFor
 * ends once its function returns non-null and hands that value back. Answer and FileDialog are set
 * up before the click that shows their dialog, because a modal dialog can start during that click.
 */
using RegelneefShared;
using SoltaZa;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Regelneef.Tests
{
    /// <summary>
    /// Puts the class in the xUnit collection "Signed in", so its tests run one after another with
    /// the other tests of that collection rather than in parallel.
    /// </summary>
    [Collection("Signed in")]
    public class ImportTests
    {
        /// <summary>
        /// Invokes an instance method by name, public or not, and returns its result, which is the
        /// Task for the form's async methods. A missing name makes GetMethod return null and the
        /// call fail with a NullReferenceException. An overloaded name makes GetMethod throw
        /// AmbiguousMatchException.
        /// </summary>
        private static object Call(object form, string method, params object[] args) =>
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);

        /// <summary>
        /// Waits until the task has completed, whether it succeeded, faulted or was cancelled, by
        /// returning "" (done) or null (keep waiting). It never rethrows the task's exception, so
        /// tests that care check Task.Exception themselves.
        /// </summary>
        private static void Await(object task) => SignedIn.WaitFor(() => ((Task)task).IsCompleted ? "" : null);

        /// <summary>
        /// Unlike Await, reading Result on a faulted task throws an AggregateException, so a failed
        /// repository call fails the test at this point.
        /// </summary>
        private static T Result<T>(Task<T> task) { Await(task); return task.Result; }

        /// <summary>
        /// Answers the next message box (a plain dialog form) with the given button. A box that follows another is answered
        /// from the first one's answer: its modal loop may start inside the test's own wait for the first, before the test
        /// could ask again.
        /// </summary>
        private static void Answer(DialogResult result, Action<string> seen = null)
        {
            // A WinForms Timer ticks on the UI thread every 50 ms, so it can find and answer a box
            // while that box's modal loop is running.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a form whose type is exactly Form counts, so the application's own screens
                // (subclasses) are never answered. Requiring DialogResult None skips a box that
                // has already been answered but is not yet closed.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == typeof(Form) && f.Visible && f.DialogResult == DialogResult.None);
                if (box == null) return;
                // Disposing stops the timer at its first hit, so each Answer call answers exactly
                // one box. A later box needs its own call, made for example from the seen
                // callback.
                timer.Dispose();
                // Passes the box's label texts, joined with spaces, so callers can check what was
                // asked or reported.
                seen?.Invoke(string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text)));
                // Setting DialogResult on a modally shown form closes it and makes ShowDialog
                // return this result.
                box.DialogResult = result;
            };
            timer.Start();
        }


        /// <summary>Answers the next file dialog (Mono's own dialog form) with the file: its file-name box, then its open/save button.</summary>
        private static void FileDialog(string file)
        {
            // Creates the desktop folder first, so the dialog has an existing folder to start in.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory)); // where Mono's dialog starts
            // Single throws if the dialog has no such combo box or more than one. The exact-type
            // check keeps derived combo boxes, such as a file-type box, out of the match.
            SignedIn.WhenShown<Form>(dlg =>
            {
                // A full path typed into the file-name box is what the Open or Save button then
                // uses, whatever folder the dialog shows.
                dlg.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                dlg.Controls.OfType<Button>().Single(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            });
        }

        /// <summary>
        /// Searches all nested children, not only direct ones. First throws if nothing with that
        /// name has the requested type.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control => parent.Controls.Find(name, true).OfType<T>().First();

        /// <summary>Focuses and selects the grid's row that matches, once the grid shows it.</summary>
        private static void Select(Control parent, Func<dynamic, bool> match)
        {
            // Every grid searched here is named grdMain inside the given parent, which is why
            // Select can take a whole form or a user control.
            var grid = Find<DevExpress.XtraGrid.GridControl>(parent, "grdMain");
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
            // First waits until the grid's data source holds a matching row. Rows that are
            // dictionaries only count once they carry an "uzknaam" key, and any other row goes
            // straight to match. Because || binds tighter than ?:, the whole condition chooses
            // between match(r) and false.
            SignedIn.WaitFor(() => ((IEnumerable)grid.DataSource)?.Cast<object>().FirstOrDefault(r => !(r is IDictionary<string, object> d) || d.ContainsKey("uzknaam") ? match(r) : false));
            // Looks up the row handle through the view rather than the data source, since sorting
            // or grouping can make the two orders differ. First throws if the view does not show
            // the row yet.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => match(view.GetRow(i)));
            // Clears any earlier selection so the export button acts on this one row only.
            view.ClearSelection();
            view.SelectRow(view.FocusedRowHandle);
        }

        /// <summary>Opens a screen from the menu and gives the one it opened (not one left open before).</summary>
        private static T OpenNew<T>(string group, string item) where T : Form
        {
            // Takes a snapshot of the forms of type T that are already open, so a screen of the
            // same type left open by another step is not mistaken for the new one.
            var before = Application.OpenForms.OfType<T>().ToList();
            SignedIn.OpenFromMenu<T>(group, item);
            return SignedIn.WaitFor(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !before.Contains(f)));
        }

        /// <summary>
        /// An 8-character prefix from a new Guid makes each name unique. This means a file exists
        /// only after the code under test writes it, which the File.Exists waits depend on.
        /// </summary>
        private static string TempFile(string name) => Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N").Substring(0, 8) + "-" + name);

        [Fact]
        public void ExportKlant_SelectedClient_IsWrittenAsFreepackDebtor()
        {
            string file = TempFile("klanten.txt");
            SignedIn.RunUi(() =>
            {
                // Insert returns the new client's id, which is used below to pick exactly this
                // client in the grid among any clients already kept.
                int kl = Result(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = "Exportklant", kl_plaats = "Zwolle", kl_debnr = "4711", kl_fi_id = 1 }));
                var list = OpenNew<FormKlant>("Relaties", "Klanten");
                // Runs a search so the list's grid gets its data before Select waits for the row.
                Find<Button>(list, "psbSearch").PerformClick();
                Select(list, r => r is KlantModel k && k.kl_id == kl);
                Find<Button>(list, "psbExport").PerformClick();
                // The export screen is found by type among the open forms once it is visible,
                // since the list's export button is what opens it.
                var export = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormExportKlant>().FirstOrDefault(f => f.Visible));
                FileDialog(file);
                Find<Button>(export, "psbExport").PerformClick();
                // Waits until the export file exists and then reads it whole. The check assumes
                // the file's text is complete by the time it appears.
                string line = SignedIn.WaitFor(() => File.Exists(file) ? File.ReadAllText(file) : null);
                Assert.StartsWith("DEB000004711", line); // record type, administration, debtor number padded to 6
                // Expects the name padded to 50 characters, then 40 blank characters, then the
                // town, right after one another.
                Assert.Contains("Exportklant".PadRight(50) + "".PadRight(40) + "Zwolle", line);
                export.Close();
                list.Close();
            });
        }

        /// <summary>A worker placed at a client since two weeks, with a timesheet for last week (the week the timesheet tab opens on).</summary>
        private static int NewPlaatsing(string naam, DateTime monday)
        {
            // Inserts a worker, a client with debtor number 815 and a placement of the worker at
            // that client. It then fetches the timesheet for the placement and the given Monday,
            // puts 8 hours on its Monday and saves it. The save must report success.
            int uk = Result(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_naam = naam, uk_voornaam = "Eef", uk_sofinr = "123456782", uk_fi_id = 1 }));
            int kl = Result(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = naam + " BV", kl_debnr = "815", kl_fi_id = 1 }));
            // The placement starts seven days before the given Monday, so with that Monday set to
            // last week it has been running for two weeks.
            int pl = Result(AppRoot.Get<IUzkPlaatsingRepo>().Insert(new PlaatsingModel { pl_uk_id = uk, pl_kl_id = kl, pl_start = monday.AddDays(-7), pl_ordernr = "ORD-9" }));
            var brief = Result(AppRoot.Get<IUrenRepo>().GetWerkBrief(pl, monday));
            brief.pw_ma = 8;
            // Returns the placement id, which the callers use to select the row in the planning
            // grids.
            Assert.True(Result(AppRoot.Get<IUrenRepo>().SaveWerkBrief(brief)));
            return pl;
        }

        [Fact]
        public void ExportPlaatsing_FromThePlanningList_IsWrittenToTheChosenFile()
        {
            string file = TempFile("r_ex_UIT.csv");
            SignedIn.RunUi(() =>
            {
                // Opens the main shell first, so the menu used by OpenNew is available.
                SignedIn.Shell();
                // Monday of last week: (DayOfWeek + 6) % 7 is the number of days since this week's
                // Monday, and 7 more are taken off. For a Wednesday, (3 + 6) % 7 = 2, so 9 days
                // back. For a Sunday, (0 + 6) % 7 = 6, so 13 days back.
                DateTime monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7) - 7);
                int pl = NewPlaatsing("Exportman", monday);
                var list = OpenNew<FormPlanlijst>("Uitzendkrachten", "Planlijst");
                // The grid's rows are matched dynamically on pl_id, so whatever row type the
                // planning list uses only needs to expose that member.
                Select(list, r => r.pl_id == pl);
                Find<Button>(list, "psbExport").PerformClick();
                var export = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormExportPlaatsing>().FirstOrDefault(f => f.Visible));
                FileDialog(file);
                Find<Button>(export, "psbExport").PerformClick();
                string line = SignedIn.WaitFor(() => File.Exists(file) ? File.ReadAllText(file) : null);
                // The date in the expected line is the placement start, one week before that
                // Monday, written as yyyyMMdd. 815 is the client's debtor number, 123456782 is the
                // uk_sofinr value inserted by NewPlaatsing, and ORD-9 is its order number.
                Assert.StartsWith($"UIT;;815;123456782;;;{monday.AddDays(-7):yyyyMMdd};;;ORD-9;;815;", line);
                export.Close();
                list.Close();
            });
        }

        [Fact]
        public void ExportWerkbrief_FromTheTimesheetTab_IsWrittenToTheChosenFile()
        {
            string file = TempFile("r_ex_WRB.csv");
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                // Same Monday of last week as in the planning-list export test.
                DateTime monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7) - 7);
                int pl = NewPlaatsing("Briefexport", monday);
                // Opens the settings screen, sets the check box chbWerkbriefOpPlanlijst, and
                // confirms with OK. It then waits until the screen is disposed or hidden, so that
                // the setting is applied before the next screen opens.
                Action<bool> tab = on =>
                {
                    var settings = OpenNew<FormSettings>("Beheer", "Instellingen");
                    Find<DevExpress.XtraEditors.CheckEdit>(settings, "chbWerkbriefOpPlanlijst").Checked = on;
                    Find<Button>(settings, "psbOk").PerformClick();
                    SignedIn.WaitFor(() => settings.IsDisposed || !settings.Visible ? settings : null);
                };
                tab(true); // the planning list shows its timesheet tab
                var list = OpenNew<FormPlanlijst>("Uitzendkrachten", "Planlijst");
                // The timesheet tab has to be selected before its control is found and refreshed.
                Find<DevExpress.XtraTab.XtraTabControl>(list, "tabControl").SelectedTabPage = Find<DevExpress.XtraTab.XtraTabPage>(list, "tabPlanlijst_werkbrief");
                var ctrl = Find<CtrlPlanlijst_werkbrief>(list, "ctrlPlanlijst_werkbrief");
                // Refreshes the control directly, so its grid has rows before Select waits for the
                // placement.
                ctrl.DoRefresh();
                Select(ctrl, r => r.pl_id == pl);
                Find<Button>(ctrl, "psbExportWerkBrief").PerformClick();
                var export = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormExportWerkbrief>().FirstOrDefault(f => f.Visible));
                FileDialog(file);
                Find<Button>(export, "psbExport").PerformClick();
                string line = SignedIn.WaitFor(() => File.Exists(file) ? File.ReadAllText(file) : null);
                // The expected week number uses weeks starting on Monday, with the first week of a
                // year being the first one that has at least four days in it.
                Assert.StartsWith($"WRB;;{System.Globalization.CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(monday, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday)};815;", line);
                export.Close();
                list.Close();
                // Turns the setting off again once the export has been checked.
                tab(false);
            });
        }

        [Fact]
        public void ImportUzk_FromCsv_IsValidatedAndKept()
        {
            string file = TempFile("import-uzk.csv");
            // A header line and one data line, separated by semicolons and ending in "\n". The
            // column names in the header are what the reader has to match.
            File.WriteAllText(file, "BSN;Roepnaam;Achternaam;Geboortedatum;Email\n111222333;Jan;Csvimport;01-02-1990;jan@csv.test\n");
            SignedIn.RunUi(() =>
            {
                var form = SignedIn.OpenFromMenu<FormImportUzk>("Import en export", "Import uitzendkrachten");
                // Chooses branch 1 before reading, the same branch id (fi_id 1) that the inserted
                // records in this class use.
                form.Controls.Find("cmbImportFiliaal", true).OfType<DevExpress.XtraEditors.LookUpEdit>().Single().EditValue = 1; // Hoofdkantoor
                // ReadCsv is private and async, so its Task is awaited here. Its exception, if
                // any, is shown as the assertion message.
                var tk = (Task)Call(form, "ReadCsv", file); Await(tk);
                Assert.True(tk.Exception == null, tk.Exception?.ToString());
                // mainList holds the rows read from the file. These are the same objects that
                // validation and import work on, so row.Errors can be checked below.
                var rows = (List<ImportUzkModel>)typeof(FormImportUzk).GetField("mainList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                var row = Assert.Single(rows);
                Assert.Equal("Csvimport", row.im_naam);
                var summary = (StatusBarPanel)typeof(FormImportUzk).GetField("pnlSummary", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // Blanking the summary first makes the wait below end only after validation has
                // written new text into it.
                summary.Text = "";
                form.Controls.OfType<Button>().Single(b => b.Text == "Valideren").PerformClick();
                SignedIn.WaitFor(() => summary.Text == "" ? null : summary.Text);
                Assert.True(row.Errors.Count == 0, string.Join("; ", row.Errors.Select(e => e.ms_msg)));
                string told = null, result = null;
                // Both answers are armed before the click. The question gets Yes, and its text is
                // kept. Only then is an OK answer armed for the result box that follows, so the
                // two boxes cannot swap.
                Answer(DialogResult.Yes, t => { told = t; Answer(DialogResult.OK, r => result = r); });
                // Calls the click handler directly with a null sender. The wait below ends once
                // the result box has been answered.
                Call(form, "psbImport_Click", null, EventArgs.Empty);
                SignedIn.WaitFor(() => result);
                // Expects the question to mention a count of 1 for the single row that was read.
                Assert.True(told.Contains(": 1"), told);
                var kept = Result(AppRoot.Get<IUzkRepo>().GetSimpleListByBSN(new List<string> { "111222333" }));
                Assert.Equal(("Csvimport", "Jan"), (Assert.Single(kept).uk_naam, kept[0].uk_voornaam));
                form.Close();
            });
        }

        [Fact]
        public void ImportUzk_FromCsv_RowWithoutItsLastEmptyFields_IsRead()
        {
            string file = TempFile("import-uzk.csv");
            // The data line stops after its third field, while the header has five, so the reader
            // has to accept rows that leave off their trailing empty fields.
            File.WriteAllText(file, "BSN;Roepnaam;Achternaam;Geboortedatum;Email\n111222334;Piet;Kortrij\n");
            SignedIn.RunUi(() =>
            {
                var form = SignedIn.OpenFromMenu<FormImportUzk>("Import en export", "Import uitzendkrachten");
                form.Controls.Find("cmbImportFiliaal", true).OfType<DevExpress.XtraEditors.LookUpEdit>().Single().EditValue = 1; // Hoofdkantoor
                var tk = (Task)Call(form, "ReadCsv", file); Await(tk);
                Assert.True(tk.Exception == null, tk.Exception?.ToString());
                var rows = (List<ImportUzkModel>)typeof(FormImportUzk).GetField("mainList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Assert.Equal("Kortrij", Assert.Single(rows).im_naam);
                // Closing the screen while rows remain shows a question, so an answer is armed
                // before Close.
                Answer(DialogResult.Yes); // close without importing
                form.Close();
            });
        }

        [Fact]
        public void ImportUzk_PersonnelNumberWithTrailingSpaces_MatchesTheKeptWorker()
        {
            string file = TempFile("import-uzk.csv");
            // The personnel number in the file ends in two spaces, while the kept worker's is
            // P-4711 without them.
            File.WriteAllText(file, "Personeelsnr;Roepnaam;Achternaam;Geboortedatum\nP-4711  ;Kees;Spatiebalk;05-06-1991\n");
            SignedIn.RunUi(() =>
            {
                // Inserts the worker that the imported row is expected to match.
                int uk_id = Result(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_fi_id = 1, uk_voornaam = "Kees", uk_naam = "Spatiebalk", uk_persnr = "P-4711" }));
                var form = SignedIn.OpenFromMenu<FormImportUzk>("Import en export", "Import uitzendkrachten");
                form.Controls.Find("cmbImportFiliaal", true).OfType<DevExpress.XtraEditors.LookUpEdit>().Single().EditValue = 1; // Hoofdkantoor
                form.Controls.Find("cmbUzkImportKey", true).OfType<DevExpress.XtraEditors.ComboBoxEdit>().Single().SelectedIndex = 0; // Persnr
                // This test does not check the task's exception. A failed read shows up as the
                // Single assertion below failing.
                Await(Call(form, "ReadCsv", file));
                var row = Assert.Single((List<ImportUzkModel>)typeof(FormImportUzk).GetField("mainList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                var summary = (StatusBarPanel)typeof(FormImportUzk).GetField("pnlSummary", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                summary.Text = "";
                form.Controls.OfType<Button>().Single(b => b.Text == "Valideren").PerformClick();
                SignedIn.WaitFor(() => summary.Text == "" ? null : summary.Text);
                // The row updates the kept worker instead of adding him a second time.
                Assert.Equal((ImportUzkStatusEnum.BSNKomtOvMetBestaande, (int?)uk_id), (row.im_importstatus, row.im_uk_id));
                Answer(DialogResult.Yes); // close without importing
                form.Close();
            });
        }

        [Fact]
        public void ImportUzk_ImportedWithoutValidatingFirst_AddsTheRows()
        {
            string file = TempFile("import-uzk.csv");
            // Unlike the first CSV test, the summary is not waited for and Valideren is not
            // pressed, so importing has to work on rows that were only read.
            File.WriteAllText(file, "BSN;Roepnaam;Achternaam;Geboortedatum;Email\n234567892;Nina;Directimport;03-04-1992;nina@csv.test\n");
            SignedIn.RunUi(() =>
            {
                var form = SignedIn.OpenFromMenu<FormImportUzk>("Import en export", "Import uitzendkrachten");
                form.Controls.Find("cmbImportFiliaal", true).OfType<DevExpress.XtraEditors.LookUpEdit>().Single().EditValue = 1; // Hoofdkantoor
                Await(Call(form, "ReadCsv", file));
                string told = null, result = null;
                Answer(DialogResult.Yes, t => { told = t; Answer(DialogResult.OK, r => result = r); });
                Call(form, "psbImport_Click", null, EventArgs.Empty); // "Importeren" at once, "Valideren" not pressed
                SignedIn.WaitFor(() => result);
                Assert.True(told.Contains(": 1"), told);
                var kept = Result(AppRoot.Get<IUzkRepo>().GetSimpleListByBSN(new List<string> { "234567892" }));
                Assert.Equal("Directimport", Assert.Single(kept).uk_naam);
                form.Close();
            });
        }

        [Fact]
        public void ImportUzk_ExcelAndXml_FillTheGridToReview()
        {
            // Builds one Excel file with ClosedXML and one XML file, each holding a single worker,
            // so both readers can be checked on the same screen.
            string xlsx = TempFile("import-uzk.xlsx"), xml = TempFile("import-uzk.xml");
            using (var book = new ClosedXML.Excel.XLWorkbook())
            {
                var sheet = book.Worksheets.Add("Uitzendkrachten");
                sheet.Cell(1, 1).Value = "Roepnaam"; sheet.Cell(1, 2).Value = "Achternaam"; sheet.Cell(1, 3).Value = "Plaats";
                sheet.Cell(2, 1).Value = "Els"; sheet.Cell(2, 2).Value = "Excelmans"; sheet.Cell(2, 3).Value = "Almere";
                book.SaveAs(xlsx);
            }
            File.WriteAllText(xml, "<RegelneefImport><Uitzendkracht><Roepnaam>Xander</Roepnaam><Achternaam>Xmlsma</Achternaam></Uitzendkracht></RegelneefImport>");
            SignedIn.RunUi(() =>
            {
                var form = SignedIn.OpenFromMenu<FormImportUzk>("Import en export", "Import uitzendkrachten");
                // The list is taken once, before either read, so both reads must fill this same
                // list object for the assertions to see their rows.
                var rows = (List<ImportUzkModel>)typeof(FormImportUzk).GetField("mainList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Await(Call(form, "ReadExcel", xlsx));
                Assert.Equal(("Els", "Excelmans", "Almere"), (rows[0].im_voornaam, rows[0].im_naam, rows[0].im_plaats));
                // Clears the Excel row, so the XML read can be checked with Single.
                Call(form, "DeleteAll");
                Await(Call(form, "ReadRegelneefXml", xml));
                Assert.Equal(("Xander", "Xmlsma"), (Assert.Single(rows).im_voornaam, rows[0].im_naam));
                Answer(DialogResult.Yes); // close without importing
                form.Close();
            });
        }

        [Fact]
        public void ImportUzk_ExcelStartingInColumnB_ReadsTheRightmostColumnToo()
        {
            string xlsx = TempFile("import-uzk-b.xlsx");
            using (var book = new ClosedXML.Excel.XLWorkbook())
            {
                var sheet = book.Worksheets.Add("Uitzendkrachten");
                // The header and the data start in column B (2), so the reader has to find the
                // used range rather than start at column A, and still read column D.
                sheet.Cell(1, 2).Value = "Roepnaam"; sheet.Cell(1, 3).Value = "Achternaam"; sheet.Cell(1, 4).Value = "Plaats";
                sheet.Cell(2, 2).Value = "Bert"; sheet.Cell(2, 3).Value = "Kolommans"; sheet.Cell(2, 4).Value = "Zwolle";
                book.SaveAs(xlsx);
            }
            SignedIn.RunUi(() =>
            {
                var form = SignedIn.OpenFromMenu<FormImportUzk>("Import en export", "Import uitzendkrachten");
                var rows = (List<ImportUzkModel>)typeof(FormImportUzk).GetField("mainList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Await(Call(form, "ReadExcel", xlsx));
                Assert.Equal(("Bert", "Kolommans", "Zwolle"), (Assert.Single(rows).im_voornaam, rows[0].im_naam, rows[0].im_plaats));
                Answer(DialogResult.Yes); // close without importing
                form.Close();
            });
        }

        [Fact]
        public void ImportUzk_CertificateTypeWithTrailingSpace_KeepsTheCertificateOfTheRow()
        {
            string xlsx = TempFile("import-uzk-cert.xlsx");
            using (var book = new ClosedXML.Excel.XLWorkbook())
            {
                var sheet = book.Worksheets.Add("Uitzendkrachten");
                sheet.Cell(1, 1).Value = "Roepnaam"; sheet.Cell(1, 2).Value = "Achternaam"; sheet.Cell(1, 3).Value = "Lasbewijs nr";
                sheet.Cell(2, 1).Value = "Carla"; sheet.Cell(2, 2).Value = "Certman"; sheet.Cell(2, 3).Value = "L-123";
                book.SaveAs(xlsx);
            }
            SignedIn.RunUi(() =>
            {
                // The certificate's description ends in a space, while the Excel header is
                // "Lasbewijs nr". The test expects the row to be linked to this certificate id
                // with the number L-123.
                int cr = Result(AppRoot.Get<ICertiRepo>().Insert(new CertiModel { cr_oms = "Lasbewijs ", cr_nr_active = true }));
                var form = SignedIn.OpenFromMenu<FormImportUzk>("Import en export", "Import uitzendkrachten");
                var rows = (List<ImportUzkModel>)typeof(FormImportUzk).GetField("mainList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Await(Call(form, "ReadExcel", xlsx));
                var cert = Assert.Single(Assert.Single(rows).Certificaten);
                Assert.Equal((cr, "L-123"), (cert.cr_id, cert.nr));
                Answer(DialogResult.Yes); // close without importing
                form.Close();
            });
        }

        /// <summary>A worker (personnel number) placed at a client (debtor number) from the given day on.</summary>
        private static int NewPlaatsing(string naam, string nr, DateTime start)
        {
            // Uses the same number both as the worker's personnel number and as the client's
            // debtor number, so a file row with that number in both columns finds this placement.
            int uk = Result(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_naam = naam, uk_persnr = nr, uk_fi_id = 1 }));
            int kl = Result(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = naam + " BV", kl_debnr = nr, kl_fi_id = 1 }));
            return Result(AppRoot.Get<IUzkPlaatsingRepo>().Insert(new PlaatsingModel { pl_uk_id = uk, pl_kl_id = kl, pl_start = start }));
        }

        /// <summary>An Excel file with one sheet: the header row and the data rows given.</summary>
        private static string Excel(string name, params object[][] rows)
        {
            // Writes each row of values to the sheet in order, with the first one as the header.
            // ClosedXML cells are 1-based, hence r + 1 and c + 1.
            string file = TempFile(name);
            using (var book = new ClosedXML.Excel.XLWorkbook())
            {
                var sheet = book.Worksheets.Add("Blad1");
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++) sheet.Cell(r + 1, c + 1).Value = ClosedXML.Excel.XLCellValue.FromObject(rows[r][c]);
                book.SaveAs(file);
            }
            return file;
        }

        /// <summary>Reads the file as the screen's read menu does after its file dialog, then imports it: yes to the question, OK to the result.</summary>
        private static void ReadAndImport(Form form, string file)
        {
            Call(form, "ReadExcel", file); // validates the rows it read
            // Taken as a plain IList so the same helper serves the different row types of each
            // import screen.
            var rows = (IList)form.GetType().GetField("mainList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            // Waits until every row read has been given its placement id (im_pl_id), which the
            // helper takes as the sign that the started read has validated the rows.
            SignedIn.WaitFor(() => rows.Cast<dynamic>().All(r => r.im_pl_id != null) ? rows : null);
            string told = null, result = null;
            // Question first and result second, as in the CSV import. The wait below ends only
            // when the result box has been answered.
            Answer(DialogResult.Yes, t => { told = t; Answer(DialogResult.OK, r => result = r); });
            Call(form, "psbImport_Click", null, EventArgs.Empty);
            SignedIn.WaitFor(() => result);
            Assert.Empty(rows); // cleared once imported
        }

        [Fact]
        public void ImportWerkbrief_ExcelLayoutA_HoursAreKeptInTheWeeksTimesheet()
        {
            // Monday of last week, as in the export tests. The placement below starts a week
            // before it, so it is running in that week.
            DateTime monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7) - 7);
            // Layout A has one row per hour type (here N at 100%), with a start date and one
            // column per weekday.
            string file = Excel("werkbrieven.xlsx",
                new object[] { "Debiteurnr", "Personeelsnr", "Urentype", "Percentage", "Begindatum", "Ma", "Di", "Wo", "Do", "Vr", "Za", "Zo" },
                new object[] { "7043", "7043", "N", 100, monday, 8, 7.5, 0, 0, 0, 0, 0 });
            SignedIn.RunUi(() =>
            {
                int pl = NewPlaatsing("Briefimport", "7043", monday.AddDays(-7));
                // Gives the placement one percentage row (type id 1, 100% wage and 100% rate)
                // before the import, and requires that save to succeed.
                Assert.True(Result(AppRoot.Get<IUzkPlaatsingRepo>().SavePlaatsingPercList(pl, new List<PlaatsingPercModel> { new PlaatsingPercModel { pp_ut_id = 1, pp_uurloonperc = 100, pp_tariefperc = 100 } })));
                var form = OpenNew<FormImportWerkbrief>("Import en export", "Import werkbrieven");
                try { ReadAndImport(form, file); }
                finally { form.Close(); }
                var brief = Result(AppRoot.Get<IUrenRepo>().GetWerkBrief(pl, monday));
                // A positive pw_id shows the timesheet was saved and not just built empty by
                // GetWerkBrief.
                Assert.True(brief.pw_id > 0);
                // 8 on Monday plus 7.5 on Tuesday gives the expected total of 15.5.
                Assert.Equal((8m, 7.5m, 15.5m), (brief.Uren[0].wu_ma, brief.Uren[0].wu_di, brief.pw_totaaluren));
            });
        }

        [Fact]
        public void ImportWerkbrief_ExcelLayoutB_SurchargeColumnWithTwoDigitPercentageIsRead()
        {
            DateTime monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7) - 7);
            // Layout B puts the day, hour type and percentage in each column header. The last
            // column, "ZA T50", has a two-digit percentage and holds 4 surcharge hours on
            // Saturday.
            string file = Excel("werkbrieven-b.xlsx",
                new object[] { "Debiteurnr", "Personeelsnr", "Begindatum", "MA N100", "DI N100", "WO N100", "DO N100", "VR N100", "ZA N100", "ZO N100", "ZA T50" },
                new object[] { "7050", "7050", monday, 8, 8, 8, 8, 8, 0, 0, 4 });
            SignedIn.RunUi(() =>
            {
                var form = OpenNew<FormImportWerkbrief>("Import en export", "Import werkbrieven");
                try
                {
                    // ReadExcelB is called on its own, without importing, so only the rows read
                    // into mainList are checked.
                    Call(form, "ReadExcelB", file);
                    var brief = Assert.Single((List<ImportWerkbriefModel>)typeof(FormImportWerkbrief).GetField("mainList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                    // The test expects exactly one hours row of type Toeslaguren, carrying 50% and
                    // 4 hours on Saturday.
                    var toeslag = Assert.Single(brief.Uren, u => u.im_urenType == UrenType.Toeslaguren);
                    Assert.Equal((50m, 4m), (toeslag.im_percentage, toeslag.im_uren_za));
                }
                finally { form.Close(); }
            });
        }

        [Fact]
        public void ImportPlaatsingChange_Excel_WageAndRateAreKeptInThePlacement()
        {
            // The placement starts 20 days ago, and the file's Aanvang column uses the same date.
            DateTime start = DateTime.Today.AddDays(-20);
            string file = Excel("plaatsingwijzigingen.xlsx",
                new object[] { "Debiteurnr", "Personeelsnr", "Aanvang", "Brutoloon", "Tarief" },
                new object[] { "7044", "7044", start, 16.5, 27 });
            SignedIn.RunUi(() =>
            {
                int pl = NewPlaatsing("Wijzigimport", "7044", start);
                var form = OpenNew<FormImportPlaatsingChange>("Import en export", "Import plaatsingwijzigingen");
                try { ReadAndImport(form, file); }
                finally { form.Close(); }
                var kept = Result(AppRoot.Get<IUzkPlaatsingRepo>().GetItem(pl));
                // Expects the wage of 16.5 and the rate of 27 from the file to be kept on the
                // placement itself.
                Assert.Equal((16.5m, 27m), (kept.pl_uurloon, kept.pl_tarief));
            });
        }

        [Fact]
        public void ImportPlaatsingChange_Excel_OvertimeRateIsKeptInTheRowOfItsPercentage()
        {
            DateTime start = DateTime.Today.AddDays(-20);
            string file = Excel("plaatsingwijzigingen.xlsx",
                new object[] { "Debiteurnr", "Personeelsnr", "Aanvang", "Brutoloon", "Tarief", "TA O125" },
                new object[] { "7045", "7045", start, 16.5, 27, 36 });
            SignedIn.RunUi(() =>
            {
                int pl = NewPlaatsing("Wijzigperc", "7045", start);
                var repo = AppRoot.Get<IUzkPlaatsingRepo>();
                // the overtime row of 125% wage is charged at 130% of the rate
                Assert.True(Result(repo.SavePlaatsingPercList(pl, new List<PlaatsingPercModel> { new PlaatsingPercModel { pp_pl_id = pl, pp_ut_id = 2, pp_uurloonperc = 125, pp_tariefperc = 130, pp_oms = "Overuren" } })));
                var form = OpenNew<FormImportPlaatsingChange>("Import en export", "Import plaatsingwijzigingen");
                try { ReadAndImport(form, file); }
                finally { form.Close(); }
                // The row is matched on its wage percentage of 125, not its rate percentage of
                // 130, and the only percentage row then holds the rate 36.
                Assert.Equal(36m, Result(repo.GetPlaatsingPercList(pl)).Single().pp_tarief);
            });
        }

        [Fact]
        public void ParseCv_TheParsedFieldsShowInTheForm()
        {
            string file = TempFile("cv.txt");
            // A three-line plain-text CV holding a name, an email address and an address line.
            File.WriteAllText(file, "Anna de Vries\nanna@cv.test\nDorpsstraat 1, 3511 AB Utrecht\n");
            SignedIn.RunUi(() =>
            {
                var form = OpenNew<Diversen.FormParseCv2>("Import en export", "CV inlezen");
                try
                {
                    // what the form sends after its file dialog, and what it makes of the answer
                    var result = Result(AppRoot.Get<IDiversenRepo>().ParseCv(new ParseCvRequestModel { FileBytes = File.ReadAllBytes(file), FileName = Path.GetFileName(file) }));
                    // The answer carries the parse result as JSON. It is turned into the
                    // Textkernel response type that the form's private method expects.
                    Call(form, "ResumeResponseToParsedUzkModel", Newtonsoft.Json.JsonConvert.DeserializeObject<Textkernel.Tx.Models.API.Parsing.ParseResumeResponse>(result.ParseResumeResponseJson));
                    // Each value is read from the form's edit controls by name, so the check
                    // covers what the form shows and not only the parsed model.
                    Assert.Equal(("Anna", "de Vries", "anna@cv.test", "3511 AB", "Utrecht"),
                        (Find<Control>(form, "sleRoepnaam").Text, Find<Control>(form, "sleAchternaam").Text, Find<Control>(form, "sleEmail").Text, Find<Control>(form, "slePostcode").Text, Find<Control>(form, "slePlaats").Text));
                }
                finally { form.Close(); }
            });
        }

        [Fact]
        public void Mandagen_PlacementsOfTheWeek_ListedPerIntermediaryAndLender()
        {
            SignedIn.RunUi(() =>
            {
                // Seven days back, then back to Monday, gives the Monday of last week. If today is
                // a Monday, that is exactly seven days ago.
                DateTime monday = DateTime.Today.AddDays(-7);
                while (monday.DayOfWeek != DayOfWeek.Monday) monday = monday.AddDays(-1);
                int kl = Result(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = "Mandagklant", kl_fi_id = 1 }));
                int uk = Result(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_naam = "Mandagman", uk_fi_id = 1 }));
                int bm = Result(AppRoot.Get<IBemiddelRepo>().Insert(new BemiddelModel { bm_naam = "Bemiddelaar BV" }));
                int ui = Result(AppRoot.Get<IUitleenRepo>().Insert(new UitleenModel { ui_naam = "Uitlener BV" }));
                var plaatsingen = AppRoot.Get<IUzkPlaatsingRepo>();
                // This placement is linked to the intermediary, starts on that Monday and has a
                // fee of 2.
                int pl1 = Result(plaatsingen.Insert(new PlaatsingModel { pl_uk_id = uk, pl_kl_id = kl, pl_bm_id = bm, pl_start = monday, pl_fee = 2 }));
                // The lender's placement runs for the 30 days up to the Sunday before that Monday,
                // so it ends before the week being listed.
                Result(plaatsingen.Insert(new PlaatsingModel { pl_uk_id = uk, pl_kl_id = kl, pl_ui_id = ui, pl_start = monday.AddDays(-30), pl_eind = monday.AddDays(-1) }));
                // 8 hours on Monday and 6 on Tuesday, for a week total of 14.
                Result(AppRoot.Get<IUrenRepo>().SaveWerkBrief(new WerkBriefModel { pl_id = pl1, pw_start = monday, pw_ma = 8, pw_di = 6 }));

                var bemiddel = SignedIn.OpenFromMenu<FormMandagenBemiddel>("Import en export", "Mandagen bemiddelaars");
                var groups = (List<MandagenBemiddelGroupModel>)typeof(FormMandagenBemiddel).GetField("mainList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(bemiddel);
                // Waits until the form's list holds the intermediary's group, since the list fills
                // after the form opens.
                var group = SignedIn.WaitFor(() => groups.FirstOrDefault(g => g.bm_naam == "Bemiddelaar BV"));
                Assert.Equal((1, 1, "Mandagklant"), (group.plaatsingcount, group.werkbriefcount, group.kl_naam));
                var data = (MandagenBemiddelDataModel)typeof(FormMandagenBemiddel).GetField("data", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(bemiddel);
                var detail = data.DetailList.Single(d => d.groupId == group.groupId);
                // The expected values are 14 hours (8 + 6) and a fee total of 28, which is 14
                // hours times the placement's fee of 2.
                Assert.Equal((14m, 28m), (detail.uren_week, detail.fee_totaal));
                bemiddel.Close();

                // The lender's placement ended before the week: it is not listed.
                var uitleen = SignedIn.OpenFromMenu<FormMandagenUitleen>("Import en export", "Mandagen uitleners");
                var lent = (List<MandagenUitleenGroupModel>)typeof(FormMandagenUitleen).GetField("mainList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(uitleen);
                // Waits until the data field is set, so the check below runs on a loaded list and
                // not on an empty one that would pass by default.
                SignedIn.WaitFor(() => typeof(FormMandagenUitleen).GetField("data", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(uitleen));
                Assert.DoesNotContain(lent, g => g.ui_naam == "Uitlener BV");
                uitleen.Close();
            });
        }

        [Fact]
        public void Statistiek_PlanningPerDayAndHoursPerWeek_FromKeptPlacementsAndTimesheets()
        {
            SignedIn.RunUi(() =>
            {
                // Monday of the current week. The minus sign binds before %, so a Wednesday gives
                // -(3 + 6) % 7 = -2 and a Sunday gives -6 % 7 = -6.
                DateTime monday = DateTime.Today.AddDays(-((int)DateTime.Today.DayOfWeek + 6) % 7);
                int kl = Result(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = "Statklant", kl_fi_id = 1 }));
                // The placement has a client but no worker, and it started two days ago.
                int pl = Result(AppRoot.Get<IUzkPlaatsingRepo>().Insert(new PlaatsingModel { pl_kl_id = kl, pl_start = DateTime.Today.AddDays(-2) }));
                // A timesheet for this week with 32 hours in total, which is the value expected in
                // the hours-per-week chart.
                Result(AppRoot.Get<IUrenRepo>().SaveWerkBrief(new WerkBriefModel { pl_id = pl, kl_id = kl, pw_start = monday, pw_totaaluren = 32 }));

                var form = SignedIn.OpenFromMenu<FormStatistiek>("Import en export", "Statistiek per week");
                // Points are read from the chart's series. Each series is named after a client,
                // here Statklant.
                var chart = (DevExpress.XtraCharts.ChartControl)typeof(FormStatistiek).GetField("chart", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // Planning per day over the last seven days: the placement counts on the three days from its start.
                var planning = SignedIn.WaitFor(() => chart.Series.Cast<DevExpress.XtraCharts.Series>().FirstOrDefault(x => x.Name == "Statklant"));
                // The three points match the days from two days ago up to today.
                Assert.Equal(new[] { 1d, 1d, 1d }, planning.Points.Select(p => p.Values[0]));

                form.Controls.Find("cmbStatType", true).OfType<DevExpress.XtraEditors.ComboBoxEdit>().Single().SelectedIndex = 3; // declared hours per week
                form.Controls.Find("psbSearch", true).OfType<Button>().Single().PerformClick();
                // The search makes a new series with the same client name. Excluding the earlier
                // planning series makes the wait end only once that new series exists.
                var uren = SignedIn.WaitFor(() => chart.Series.Cast<DevExpress.XtraCharts.Series>().FirstOrDefault(x => x.Name == "Statklant" && x != planning));
                Assert.Equal(32d, Assert.Single(uren.Points).Values[0]);

                // A date cleared, then a sector picked: the filter's refresh waits for both dates instead of failing.
                Find<DevExpress.XtraEditors.BaseEdit>(form, "sleStartDatum").EditValue = null;
                // DoRefresh is called and awaited directly, so an exception it raises shows up on
                // the task and is checked below.
                var refresh = (Task)Call(form, "DoRefresh");
                Await(refresh);
                Assert.Null(refresh.Exception);
                form.Close();
            });
        }

        [Fact]
        public void Stat_ManagementReport_WritesTheTickedStatisticsOfThePeriod()
        {
            string file = TempFile("managementrapport.doc");
            SignedIn.RunUi(() =>
            {
                int kl = Result(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = "Rapportklant", kl_fi_id = 1 }));
                Result(AppRoot.Get<IUzkPlaatsingRepo>().Insert(new PlaatsingModel { pl_kl_id = kl, pl_start = DateTime.Today.AddDays(-1) }));
                var form = SignedIn.OpenFromMenu<FormStat>("Import en export", "Statistiek");
                var stats = (IList)typeof(FormStat).GetField("mainList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // Waits until the statistics list is loaded and holds the entry for started
                // placements per client.
                var started = SignedIn.WaitFor(() => stats.Cast<StatModel>().FirstOrDefault(s => s.st_oms == "Gestarte plaatsingen per klant"));

                // Nothing ticked: the code's own message, no report.
                string told = null;
                // With no statistic ticked, OK shows a message box. It is answered with OK and its
                // text is kept, which ends the wait below.
                Answer(DialogResult.OK, t => told = t);
                Call(form, "psbOk_Click", null, EventArgs.Empty);
                SignedIn.WaitFor(() => told);

                // Sets the used property that the grid's tick is bound to, so the entry counts as
                // chosen.
                started.GetType().GetProperty("used").SetValue(started, true); // the tick in the grid
                // Writes the report directly for the period from seven days ago to today at 23:59
                // (1439 minutes after midnight). That period includes the placement that started
                // yesterday.
                Await(Call(form, "WriteFile", file, DateTime.Today.AddDays(-7), DateTime.Today.AddMinutes(1439)));
                // Reads the written document back with Aspose.Words and checks that its text holds
                // the statistic's description and the client's name.
                string text = new Aspose.Words.Document(file).GetText();
                Assert.Contains("Gestarte plaatsingen per klant", text);
                Assert.Contains("Rapportklant", text);
                form.Close();
            });
        }
    }
}
