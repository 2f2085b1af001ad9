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
    /// <summary>The temp worker jobs (issue 9), from the main window's menu against the backend stand-in.</summary>
    [Collection("Signed in")]
    public class UzkTests
    {
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);

        private static void Click(object form, string button) => Field<Button>(form, button).PerformClick();

        private static T Wait<T>(Task<T> task) { SignedIn.WaitFor(() => task.IsCompleted ? "" : null); return task.Result; }

        private static object[] Rows(object form, string grid) =>
            ((IEnumerable)Field<DevExpress.XtraGrid.GridControl>(form, grid).DataSource).Cast<object>().ToArray();

        private static string Prop(object row, string name) =>
            ((System.Collections.Generic.IDictionary<string, object>)row).TryGetValue(name, out object v) ? Convert.ToString(v) : null;

        // Enters a value as a user does: typed into the editor, which then loses the focus and writes it to the record.
        private static void Type(object form, string editor, object value)
        {
            var edit = Field<DevExpress.XtraEditors.BaseEdit>(form, editor);
            edit.EditValue = value;
            foreach (Binding b in edit.DataBindings) b.WriteValue();
        }

        // Fills in the dialog of type T that open shows (and saves it), then waits until it is gone.
        private static void Answer<T>(Action open, Action<T> fill) where T : Form
        {
            T shown = null;
            SignedIn.WhenShown<T>(f => { shown = f; fill(f); });
            open();
            SignedIn.WaitFor(() => shown != null && (shown.IsDisposed || !shown.Visible) ? "" : null);
        }

        // Answers the message box (OF.InfoBox/YesNoBox, a plain Form) that open shows.
        private static void Box(Action open, Action<Form> read)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType() == typeof(Form));
                if (box == null) return;
                timer.Dispose();
                read(box);
            };
            timer.Start();
            open();
        }

        private static T Shown<T>() where T : Form => SignedIn.WaitFor(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible));

        private static int KeepWorker(string voornaam, string naam, string plaats) =>
            Wait(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_fi_id = 1, uk_voornaam = voornaam, uk_naam = naam, uk_plaats = plaats }));

        // Searches the list on a name and clicks the row of the worker.
        private static object Search(FormUzk list, string naam)
        {
            Type(list, "sleNaam", naam);
            Click(list, "psbSearch");
            object row = SignedIn.WaitFor(() => Rows(list, "grdMain").FirstOrDefault(r => Prop(r, "uk_naam") == naam));
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvMain").FocusedRowHandle = Array.IndexOf(Rows(list, "grdMain"), row);
            return row;
        }

        [Fact]
        public void Uzk_AddedWorker_IsKeptFoundAndShownAgain()
        {
            SignedIn.RunUi(() =>
            {
                var list = SignedIn.OpenFromMenu<FormUzk>("Uitzendkrachten", "Uitzendkrachten");
                Answer<FormUzkEdit>(() => Click(list, "psbNew"), edit =>
                {
                    Type(edit, "sleUk_voornaam", "Piet");
                    Type(edit, "sleUk_naam", "Pietersen");
                    Type(edit, "sleUk_plaats", "Zwolle");
                    Click(edit, "psbOk");
                });
                Assert.Equal("Zwolle", Wait(AppRoot.Get<IUzkRepo>().GetList()).Single(u => u.uk_naam == "Pietersen").uk_plaats);

                var row = Search(list, "Pietersen");
                Assert.Equal("Pietersen, Piet", Prop(row, "naam_avt"));
                Click(list, "psbEdit");
                var again = Shown<FormUzkEdit>();
                SignedIn.WaitFor(() => Field<Control>(again, "sleUk_plaats").Text == "Zwolle" ? "" : null);
                again.Close();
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
                Assert.DoesNotContain(Rows(list, "grdMain"), r => Prop(r, "uk_naam") != "Cvdekker" && Prop(r, "uk_naam") != "");
                Click(list, "psbCV");
                var cv = Shown<FormCV>();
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
                Tab("tabUzkCert");
                Answer<FormUzkCertEdit>(() => Click(edit, "psbNewUzkCert"), f => { Type(f, "sleUc_oms", "VCA basis"); Click(f, "psbOk"); });
                SignedIn.WaitFor(() => Rows(edit, "grdUzkCert").OfType<UzkCertModel>().FirstOrDefault(c => c.uc_oms == "VCA basis"));
                Assert.Equal("VCA basis", Wait(AppRoot.Get<IUzkRepo>().GetUzkCertList(uk)).Single().uc_oms);

                Tab("tabUzkErvaring");
                string message = null, place = null;
                Answer<FormUzkErvaringEdit>(() => Click(edit, "psbNewUzkErvaring"), f =>
                {
                    Type(f, "sleUe_bedrijf", "Bouwbedrijf De Vries");
                    Type(f, "sleUe_periode", "2019-2023");
                    Field<RadioButton>(f, "rdbAltfunctie").Checked = true;
                    Type(f, "sleUe_altfunctie", "Timmerman");
                    // Without the place the code's own message comes, and the entry stays open.
                    place = Field<Control>(f, "lblUe_plaats").Text;
                    Box(() => Click(f, "psbOk"), box => { message = string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text)); box.Close(); });
                    Assert.True(f.Visible);
                    Type(f, "sleUe_plaats", "Kampen");
                    Click(f, "psbOk");
                });
                Assert.Contains(place, message);
                SignedIn.WaitFor(() => Rows(edit, "grdUzkErvaring").OfType<UzkErvaringModel>().FirstOrDefault(c => c.ue_bedrijf == "Bouwbedrijf De Vries"));

                DateTime day = DateTime.Today.AddDays(3);
                Tab("tabAlg2");
                Type(edit, "chbUk_besperdag", true); // availability per day: the calendar
                Answer<FormUzkCal>(() => Click(edit, "psbUzkCal"), f =>
                {
                    var nav = Field<DevExpress.XtraScheduler.DateNavigator>(f, "dateNavigator");
                    nav.DateTime = day;
                    nav.SetSelection(day, day);
                    Click(f, "psbConfirm");
                    Click(f, "psbOk");
                });
                SignedIn.WaitFor(() => Wait(AppRoot.Get<IUzkRepo>().GetUzkBesList(uk)).FirstOrDefault(b => b.ub_dat == day));
                Click(edit, "psbOk");
                SignedIn.WaitFor(() => edit.IsDisposed || !edit.Visible ? "" : null);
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
                for (int i = 0; i < Rows(list, "grdMain").Length; i++) grv.SelectRow(i);
                // The remark is an entry of the New-remark menu of the bulk-edit button: its click handler.
                Answer<FormUzkOpmerkMultiInsert>(() => list.GetType().GetMethod("mniUzkOpmerkInsert_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(list, new object[] { null, EventArgs.Empty }), f => { Type(f, "sleUo_opm", "Veiligheidsinstructie gehad"); Click(f, "psbOk"); });
                foreach (int uk in new[] { a, b })
                    Assert.Equal("Veiligheidsinstructie gehad", Wait(AppRoot.Get<IUzkRepo>().GetUzkOpmerkList(uk)).Single().uo_opm);
                list.Close();
            });
        }
    }
}
