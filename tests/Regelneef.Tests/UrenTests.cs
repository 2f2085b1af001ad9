/*
 * Runs the hours screens of the signed-in application the way a user would. Most tests first keep
 * their own worker, client, placement and week record through the repositories from AppRoot, then
 * open a form from the main menu and click its controls. Repository calls return tasks, and Await
 * waits on them through SignedIn.WaitFor before reading Result. Two tests hand the layout form its
 * own report DataSet: it is written as a Word merge template, stored as a layout and started into
 * a document that the test reads back. Each test runs inside SignedIn.RunUi and closes the forms
 * it opened.
 */
using RegelneefShared;
using SoltaZa;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using Xunit;

namespace Regelneef.Tests
{
    /// <summary>
    /// The xUnit collection name groups these tests with the other "Signed in" classes, so xUnit
    /// runs them one after another and never in parallel with each other; they all share one
    /// signed-in application and its AppClass state.
    /// </summary>
    [Collection("Signed in")]
    public class UrenTests
    {
        /// <summary>
        /// Waits for a repository task by asking SignedIn.WaitFor until IsCompleted is true. The
        /// lambda returns a non-null value only then, which ends the wait. Result then gives the
        /// value, or throws the task's failure wrapped in an AggregateException.
        /// </summary>
        private static T Await<T>(Task<T> task)
        {
            SignedIn.WaitFor(() => task.IsCompleted ? "" : null);
            return task.Result;
        }

        /// <summary>
        /// Finds a control by Name anywhere below the form, children of children included. Single
        /// throws when no control of type T has that name or when more than one has, so a renamed
        /// control fails the test here.
        /// </summary>
        private static T Field<T>(Control form, string name) where T : Control => form.Controls.Find(name, true).OfType<T>().Single();

        [Fact]
        public void Urenbrief_MergedIntoAWordLayout_IsAWordFileWithTheClientsWorkersAndHours()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                // Monday of last week. (DayOfWeek + 6) % 7 counts the days since Monday, and
                // Sunday (0) gives 6. On a Wednesday (3) it is 2, so two days back is Monday, and
                // AddDays(-7) moves one more week back.
                DateTime monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7)).AddDays(-7);
                // Insert returns the new ids, which tie the records together: the placement below
                // needs both the worker's id and the client's id.
                int uk_id = Await(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_naam = "Briefschrijver", uk_voornaam = "Piet", uk_fi_id = 1 }));
                int kl_id = Await(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = "Briefklant", kl_fi_id = 1 }));
                // The placement starts on that Monday, so the week asked for below is its first
                // week.
                int pl_id = Await(AppRoot.Get<IUzkPlaatsingRepo>().Insert(new PlaatsingModel { pl_uk_id = uk_id, pl_kl_id = kl_id, pl_start = monday }));
                var uren = AppRoot.Get<IUrenRepo>();
                // GetWerkBrief returns the record for this placement's week. Only pw_ma is set
                // before SaveWerkBrief, and the test requires SaveWerkBrief to return true.
                WerkBriefModel brief = Await(uren.GetWerkBrief(pl_id, monday));
                brief.pw_ma = 7.5m;
                Assert.True(Await(uren.SaveWerkBrief(brief)));
                // The layout group the stored Word layout is put in further on, kept with lg_bl_id
                // 1.
                int lg_id = Await(AppRoot.Get<ILibLayoutRepo>().InsertLayoutGroep(new LayoutGroepModel { lg_bl_id = 1, lg_naam = "Urenbrieven" }));

                var form = SignedIn.OpenFromMenu<FormUrenbrief>("Uitzendkrachten", "Urenbrief");
                var grid = Field<DevExpress.XtraGrid.GridControl>(form, "grdMain");
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                // Waits until the grid's data includes the new client. DataSource is null before
                // the first load, and the ?. keeps the lambda returning null until then.
                SignedIn.WaitFor(() => ((System.Collections.IEnumerable)grid.DataSource)?.OfType<UrenBriefKlantModel>().FirstOrDefault(r => r.kl_id == kl_id));
                // Clearing first leaves the new client's row as the only selected row when the
                // print button is clicked.
                view.ClearSelection();
                view.SelectRow(Enumerable.Range(0, view.RowCount).First(i => ((UrenBriefKlantModel)view.GetRow(i)).kl_id == kl_id));
                Field<Button>(form, "psbPrintBrief").PerformClick();
                // The print button opens the layout form; the wait returns the first visible
                // FormLayout.
                var layout = SignedIn.WaitFor(() => Application.OpenForms.OfType<WelveVio.FormLayout>().FirstOrDefault(f => f.Visible));

                // The layout: a Word layout kept with its group, filled (as its import does) with the merge-code
                // document the program writes for the letter's data (Samenvoegcodes).
                var ds = (System.Data.DataSet)typeof(WelveVio.FormLayout).GetField("dsReport", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(layout);
                // A fresh Guid in the file name gives each run its own template file in the temp
                // folder.
                string template = Path.Combine(Path.GetTempPath(), "urenbrief-" + Guid.NewGuid().ToString("N") + ".docx");
                // The DataSet comes from FormLayout's non-public dsReport field, read by
                // reflection. MergeCodeFile writes the merge codes for its tables and columns into
                // the template, under the name Urenbrief.
                new WelveVio.MergeCodeFile().Write(ds, template, "Urenbrief");
                // The layout record is kept as the Word type in the group from above.
                // LayoutFileToDB then stores the template's bytes under its id.
                int la_id = Await(AppRoot.Get<ILibLayoutRepo>().Insert(new LayoutModel { la_bl_id = 1, la_lg_id = lg_id, la_lt_id = (int)LayoutTypeEnum.Word, la_naam = "Urenbrief" }));
                // ContinueWith turns the task into a Task<string> that Await accepts. It completes
                // whether the upload succeeded or failed, so a failed upload shows only in the
                // imagesize check below.
                Await(layout.LayoutFileToDB(la_id, template).ContinueWith(t => ""));
                // GetData reloads the layout grid so the new record is listed.
                Await(layout.GetData().ContinueWith(t => ""));
                var lgrid = Field<DevExpress.XtraGrid.GridControl>(layout, "grdMain");
                var lview = (DevExpress.XtraGrid.Views.Grid.GridView)lgrid.MainView;
                // The as cast with ?. makes rows that are not a LayoutModel compare as null
                // instead of throwing. First throws if the new layout is not in the grid.
                int h = Enumerable.Range(0, lview.RowCount).First(i => (lview.GetRow(i) as LayoutModel)?.la_id == la_id);
                // A positive imagesize shows that the stored layout holds file content.
                Assert.True(((LayoutModel)lview.GetRow(h)).imagesize > 0);
                // Focus and selection are both put on the new layout's row before Start is
                // clicked.
                lview.FocusedRowHandle = h;
                lview.SelectRow(h);

                // Started to a file in the user's temp folder, which is then opened; where no program opens .docx the
                // program says so: OK.
                string output = AppClass.Instance.TempPathUser + WelveVio.OF.GetUniqueFileName(AppClass.Instance.TempPathUser, "Urenbrief.docx");
                // A snapshot of the forms already open. The timer then clicks OK only on a form
                // that appears after this point, never on the layout form or the letter form.
                var open = Application.OpenForms.Cast<Form>().ToList();
                using (var box = new Timer { Interval = 50 })
                {
                    // Every 50 ms the first visible new form that has a button with
                    // DialogResult.OK gets that button clicked. While no such form is shown, the
                    // ?. chain does nothing.
                    box.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !open.Contains(f))?.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.OK)?.PerformClick();
                    box.Start();
                    // The timer runs before the click because a modal box shown during the start
                    // keeps PerformClick from returning until the box is answered.
                    Field<Button>(layout, "psbStart").PerformClick();
                    // The merge, the save and the opening run in one go, so once the file is there they are done.
                    SignedIn.WaitFor(() => File.Exists(output) ? "" : null);
                }
                // Opens the written document read-only. InnerText gives the text of the whole body
                // as one string.
                using (var doc = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(output, false))
                {
                    string text = doc.MainDocumentPart.Document.Body.InnerText;
                    Assert.Contains("Briefklant", text);
                    Assert.Contains("Briefschrijver", text);
                    // 7.5 hours is expected with a decimal comma and two decimals.
                    Assert.Contains("7,50", text);
                }
                layout.Close();
                form.Close();
            });
        }

        [Fact]
        public void ExcelLayoutDefinition_FieldEmptied_KeepsTheRowWithoutAField()
        {
            SignedIn.RunUi(() =>
            {
                // A one-table DataSet with the column that the cell refers to, so the form has
                // that field to offer.
                var ds = new System.Data.DataSet();
                ds.Tables.Add("maintable").Columns.Add("uzk_naam");
                // The same list object goes to the form and is read by the assertions, so edits
                // made in the grid must land on these objects.
                var cells = new System.Collections.Generic.List<LayoutExcelCellModel> { new LayoutExcelCellModel { Sheet = 1, Cell = "B2", Field = "uzk_naam", Table = "maintable" } };
                var form = new WelveVio.FormLayoutExcel2(cells, ds, "Urenlijst");
                form.SetTarget(SignedIn.Shell(), null);
                // The task returned by Show is discarded. The test goes on at once and waits for
                // the grid instead.
                _ = form.Show();
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)Field<DevExpress.XtraGrid.GridControl>(form, "grdLayoutExcel").MainView;
                // Waits until the grid lists the single cell.
                SignedIn.WaitFor(() => view.RowCount == 1 ? view : null);

                // Clearing the Field cell of row 0 must null only Field. The tuple check shows
                // that Sheet, Cell and Table keep 1, "B2" and "maintable".
                view.SetRowCellValue(0, "Field", null);
                Assert.Null(cells[0].Field);
                Assert.Equal((1, "B2", "maintable"), (cells[0].Sheet, cells[0].Cell, cells[0].Table));
                form.Close();
            });
        }

        [Fact]
        public void FinDoc_OfATimesheet_GivesTheLayoutTheClientsRevenueAndVat()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                // Monday of last week, computed as in the letter test.
                DateTime monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7)).AddDays(-7);
                int uk_id = Await(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_naam = "Finman", uk_voornaam = "Piet", uk_fi_id = 1 }));
                int kl_id = Await(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = "Finklant", kl_fi_id = 1 }));
                // A VAT rate of 21 percent, which the placement refers to through pl_bt_id.
                int bt_id = Await(AppRoot.Get<IBtwRepo>().Insert(new BtwModel { bt_oms = "Hoog", bt_perc = 21 }));
                var repo = AppRoot.Get<IUzkPlaatsingRepo>();
                // pl_tarief 30 drives the amounts expected below; pl_uurloon 15 appears in none of
                // them.
                int pl_id = Await(repo.Insert(new PlaatsingModel { pl_uk_id = uk_id, pl_kl_id = kl_id, pl_start = monday, pl_tarief = 30, pl_uurloon = 15, pl_bt_id = bt_id }));
                // The placement's only hours line, with pp_ut_id 1. The Single() below relies on
                // the week record having exactly this one entry.
                Await(repo.InsertPlaatsingPerc(new PlaatsingPercModel { pp_pl_id = pl_id, pp_ut_id = 1, pp_oms = "Normale uren" }));
                var uren = AppRoot.Get<IUrenRepo>();
                WerkBriefModel brief = Await(uren.GetWerkBrief(pl_id, monday));
                // 8 hours in wu_ma; with pl_tarief 30 that gives 8 × 30 = 240.
                brief.Uren.Single().wu_ma = 8;
                Assert.True(Await(uren.SaveWerkBrief(brief)));

                var list = SignedIn.OpenFromMenu<FormWerkBrief>("Uitzendkrachten", "Werkbrieven");
                var grid = Field<DevExpress.XtraGrid.GridControl>(list, "grdMain");
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                SignedIn.WaitFor(() => ((System.Collections.IEnumerable)grid.DataSource)?.OfType<WerkbriefExtModel>().FirstOrDefault(r => r.pl_id == pl_id));
                // First throws if the placement is missing, but the wait above has already seen it
                // in the data.
                int h = Enumerable.Range(0, view.RowCount).First(i => ((WerkbriefExtModel)view.GetRow(i)).pl_id == pl_id);
                view.FocusedRowHandle = h;
                // Focus, clear and select leave only this placement's row current and selected
                // before the fin-doc button is clicked.
                view.ClearSelection();
                view.SelectRow(h);
                Field<Button>(list, "psbFinDoc").PerformClick();
                // The fin-doc button opens FormFinDoc, and its Start opens the layout form with
                // the data.
                var findoc = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormFinDoc>().FirstOrDefault(f => f.Visible));
                Field<Button>(findoc, "psbStart").PerformClick();
                var layout = SignedIn.WaitFor(() => Application.OpenForms.OfType<WelveVio.FormLayout>().FirstOrDefault(f => f.Visible));

                var ds = (System.Data.DataSet)typeof(WelveVio.FormLayout).GetField("dsReport", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(layout);
                // Single requires exactly one header row in maintable. Its lines are reached
                // through the DataSet relation named detail.
                var header = ds.Tables["maintable"].Rows.Cast<System.Data.DataRow>().Single();
                var line = header.GetChildRows("detail").Single();
                // Worked amounts: opbrengst 8 × 30 = 240, btwbedrag 240 × 21 % = 50.4,
                // factuurbedrag 240 + 50.4 = 290.4.
                Assert.Equal(("Finklant", 240m, 50.4m, 290.4m), ((string)header["klant_naam"], (decimal)header["opbrengst"], (decimal)header["btwbedrag"], (decimal)header["factuurbedrag"]));
                // The line carries the worker as "surname, first name", the 8 hours as aantal and
                // the rate 30 as tarief.
                Assert.Equal(("Finman, Piet", 8m, 30m), ((string)line["uzk_naam"], (decimal)line["aantal"], (decimal)line["tarief"]));
                layout.Close();
                findoc.Close();
                list.Close();
            });
        }

        [Fact]
        public void WerkBrief_OfAPlacementsWeek_IsKeptAndShownInWerkbrieven()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                int uk_id = Await(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_naam = "Urenman", uk_voornaam = "Piet", uk_fi_id = 1 }));
                int kl_id = Await(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = "Urenklant", kl_fi_id = 1 }));
                // Monday of last week, as in the tests above.
                DateTime monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7)).AddDays(-7);
                var repo = AppRoot.Get<IUzkPlaatsingRepo>();
                // The placement starts a week before that Monday, so the week asked for lies
                // inside it.
                int pl_id = Await(repo.Insert(new PlaatsingModel { pl_uk_id = uk_id, pl_kl_id = kl_id, pl_start = monday.AddDays(-7) }));

                var uren = AppRoot.Get<IUrenRepo>();
                WerkBriefModel brief = Await(uren.GetWerkBrief(pl_id, monday));
                // The record returned for the week must already have a positive pw_id before any
                // save.
                Assert.True(brief.pw_id > 0);
                brief.pw_ma = 8;
                Assert.True(Await(uren.SaveWerkBrief(brief)));
                // Reading the week back after the save must return the 8 that was kept.
                Assert.Equal(8, Await(uren.GetWerkBrief(pl_id, monday)).pw_ma);

                var list = SignedIn.OpenFromMenu<FormWerkBrief>("Uitzendkrachten", "Werkbrieven");
                // First, not Single: the first control named grdMain below the list form is used.
                var grid = list.Controls.Find("grdMain", true).OfType<DevExpress.XtraGrid.GridControl>().First();
                // Once the placement's row has loaded, it must also carry the client's name.
                var row = SignedIn.WaitFor(() => ((System.Collections.IEnumerable)grid.DataSource)?.OfType<WerkbriefExtModel>().FirstOrDefault(r => r.pl_id == pl_id));
                Assert.Equal("Urenklant", row.kl_naam);
                list.Close();
            });
        }
    }
}
