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
    [Collection("Signed in")]
    public class PlanningTests
    {
        /// <summary>Waits for the program's own async work, handling messages meanwhile.</summary>
        private static T Await<T>(Task<T> task)
        {
            SignedIn.WaitFor(() => task.IsCompleted ? "" : null);
            return task.Result;
        }

        private static int NewUzk(string naam) => Await(AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_naam = naam, uk_voornaam = "Piet", uk_fi_id = 1 }));
        private static int NewKlant(string naam) => Await(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = naam, kl_fi_id = 1 }));

        [Fact]
        public void Plaatsing_InsertedForWorkerAtClient_IsKeptAndShownInPlanlijst()
        {
            SignedIn.RunUi(() =>
            {
                SignedIn.Shell();
                int uk_id = NewUzk("Plaatsman");
                int kl_id = NewKlant("Bouwbedrijf Plaats");
                DateTime start = DateTime.Today.AddDays(-2);

                var edit = Await(FormUzkPlaatsingMultiEdit.CreateOrActivate(FormUzkPlaatsingMultiEdit.FormUzkPlaatsingMultiEdit_MutMode.Insert, Screen.PrimaryScreen));
                Await(edit.AddUzkForInsert(new List<int> { uk_id }).ContinueWith(t => t.Exception));
                Await(edit.SetKlant(kl_id, "Bouwbedrijf Plaats").ContinueWith(t => t.Exception));
                var slePl_start = edit.Controls.Find("slePl_start", true).OfType<DevExpress.XtraEditors.BaseEdit>().Single();
                slePl_start.EditValue = start;
                slePl_start.DoValidate();
                edit.Controls.Find("psbOk", true).OfType<Button>().Single().PerformClick();
                SignedIn.WaitFor(() => edit.IsDisposed || !edit.Visible ? "" : null);

                PlaatsingModel kept = Await(AppRoot.Get<IUzkPlaatsingRepo>().GetList()).Single(p => p.pl_uk_id == uk_id);
                Assert.Equal(kl_id, kept.pl_kl_id);
                Assert.Equal(start, kept.pl_start);

                var list = SignedIn.OpenFromMenu<FormPlanlijst>("Uitzendkrachten", "Planlijst");
                var grid = list.Controls.Find("grdMain", true).OfType<DevExpress.XtraGrid.GridControl>().First();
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
                int pl_id = Await(AppRoot.Get<IUzkPlaatsingRepo>().Insert(new PlaatsingModel { pl_uk_id = uk_id, pl_kl_id = kl_id, pl_start = DateTime.Today.AddDays(-30) }));

                var bord = SignedIn.OpenFromMenu<FormPlanbordUzk>("Uitzendkrachten", "Planbord");
                var grid = bord.Controls.Find("grdMain", true).OfType<DevExpress.XtraGrid.GridControl>().First();
                var row = SignedIn.WaitFor(() => ((System.Collections.IEnumerable)grid.DataSource)?.OfType<PlanbordUzkModel>().FirstOrDefault(r => r.kl_id == kl_id));
                Assert.Equal("Bordklant", row.kl_naam);
                Assert.Equal(pl_id.ToString(), row.dag21plaatsing);
                Assert.Equal(1, new DagInfoPlanbordUzk(row.dag21info).AantalGeplaatst);
                bord.Close();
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
                foreach (var (name, date) in new[] { ("slePl_start", DateTime.Today), ("slePl_eind", DateTime.Today.AddDays(-1)) })
                {
                    var editor = edit.Controls.Find(name, true).OfType<DevExpress.XtraEditors.BaseEdit>().Single();
                    editor.EditValue = date;
                    editor.DoValidate();
                }
                edit.Controls.Find("psbOk", true).OfType<Button>().Single().PerformClick();

                var msgs = (System.Data.DataTable)typeof(FormUzkPlaatsingMultiEdit).GetField("plaatsingmsg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(edit);
                var msg = SignedIn.WaitFor(() => msgs.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["pm_msg"]).FirstOrDefault());
                Assert.Contains(DateTime.Today.AddDays(-1).ToString("dd-MM-yyyy"), msg);
                Assert.DoesNotContain(Await(AppRoot.Get<IUzkPlaatsingRepo>().GetList()), p => p.pl_uk_id == uk_id);
                CloseUnsaved(edit);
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
                Assert.Equal("Absentman, Piet", row.uzknaam);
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
                Assert.Contains("At oms", msg);
                Assert.True(edit.Visible);
                Assert.DoesNotContain(Await(AppRoot.Get<IUzkAbsentRepo>().GetList()), a => a.ub_uk_id == uk_id);
                CloseUnsaved(edit);
            });
        }

        /// <summary>Closes an editor with unsaved changes, answering yes to the question whether to drop them.</summary>
        private static void CloseUnsaved(Form edit)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (o, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == typeof(Form) && f.Visible);
                if (box == null) return;
                timer.Dispose();
                box.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.Yes).PerformClick();
            };
            timer.Start();
            edit.Controls.Find("psbCancel", true).OfType<Button>().Single().PerformClick();
            SignedIn.WaitFor(() => edit.IsDisposed || !edit.Visible ? "" : null);
        }
    }
}