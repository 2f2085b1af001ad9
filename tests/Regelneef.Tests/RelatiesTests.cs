/*
 * UI tests for the relation and action screens. Each test runs inside SignedIn.RunUi and drives
 * real forms as a user would, with data seeded through the repositories where the screens offer no
 * way to add it. The static Ui helper reaches designer fields by reflection, raises clicks, and
 * polls through SignedIn.WaitFor until a form opens or closes, grid rows appear, or a message box
 * is answered. Many waits pass a lambda that returns null while the awaited state is missing and
 * any non-null value once it holds. Most tests end by closing the forms they opened, edit screen
 * before list.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Regelneef.Actie;
using RegelneefShared;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WelveVio;
using Xunit;

namespace Regelneef.Tests
{
    /// <summary>Drives a screen through its own controls: its designer fields, buttons and message boxes.</summary>
    static class Ui
    {
        /// <summary>
        /// Lets reflection find both public and private instance members, so designer fields and
        /// protected methods are reachable.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Reads a field by name from the control's runtime type. A misspelled name makes GetField
        /// return null, so GetValue throws a NullReferenceException. A field of another type fails
        /// the cast.
        /// </summary>
        public static T Field<T>(Control form, string name) => (T)form.GetType().GetField(name, Any).GetValue(form);

        /// <summary>Clicks a button (or link) as the user does (its Click handlers), also one hidden on a tab page not shown.</summary>
        public static void Click(Form form, string button) =>
            typeof(Control).GetMethod("OnClick", Any).Invoke(Field<Control>(form, button), new object[] { EventArgs.Empty });

        /// <summary>Clicks the button and waits for the form of type T it opens.</summary>
        public static T Open<T>(Form form, string button) where T : Form
        {
            Click(form, button);
            // While the form is not yet shown, FirstOrDefault yields null and the wait goes on. A
            // hidden instance of T that is still open is never picked.
            return SignedIn.WaitFor(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible));
        }

        /// <summary>Clicks OK on the edit screen and waits until it has saved and closed.</summary>
        public static void Ok(Form edit)
        {
            // OnClick does not move focus, so without this step an editor's typed text may not be
            // committed to its value before the save runs.
            edit.ValidateChildren(); // leaving the editors, as clicking the button does
            Click(edit, "psbOk");
            // Either a disposed or a merely hidden form counts as closed. The form itself is
            // returned only as a non-null signal to stop waiting.
            SignedIn.WaitFor(() => edit.IsDisposed || !edit.Visible ? edit : null);
        }

        /// <summary>The rows the list screen's grid shows, once the condition holds for them.</summary>
        public static List<T> Rows<T>(Control list, string view, Func<List<T>, bool> until)
        {
            var grid = Field<ColumnView>(list, view);
            List<T> rows = null;
            // Each poll re-reads every row handle from 0 to RowCount-1 and keeps only rows of type
            // T. Storing the list in rows lets the caller receive the exact list that satisfied
            // the condition.
            SignedIn.WaitFor(() => until(rows = Enumerable.Range(0, grid.RowCount).Select(i => grid.GetRow(i)).OfType<T>().ToList()) ? rows : null, 10);
            return rows;
        }

        /// <summary>The text the list's grid shows for the row under the column with the caption (a column of the list's report layout).</summary>
        public static string Shown(Control list, string view, object row, string caption)
        {
            var grid = Field<ColumnView>(list, view);
            // Rows are matched by reference. First throws if the row is no longer in the grid, and
            // Single throws if no column, or more than one, carries the caption.
            return grid.GetRowCellDisplayText(Enumerable.Range(0, grid.RowCount).First(i => grid.GetRow(i) == row), grid.Columns.Single(c => c.Caption == caption));
        }

        /// <summary>Answers the next message box with the given button and hands back its text.</summary>
        public static Func<string> Answer(DialogResult button)
        {
            string text = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Takes the first visible open form whose type is exactly Form rather than a
                // subclass. If there is none yet, this tick does nothing and the next one tries
                // again 50 ms later.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == typeof(Form) && f.Visible);
                if (box == null) return;
                // The timer is disposed before clicking, so it cannot fire again and answer a
                // later box.
                timer.Dispose();
                text = string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text));
                // First throws if the box has no button with the requested result.
                box.Controls.OfType<Button>().First(b => b.DialogResult == button).PerformClick();
            };
            timer.Start();
            // The returned function blocks until a tick has captured the text, so call it only
            // after the action that raises the box.
            return () => SignedIn.WaitFor(() => text);
        }
    }

    /// <summary>
    /// Tests in one xUnit collection never run in parallel with each other.
    /// </summary>
    [Collection("Signed in")]
    public class RelatiesTests
    {
        [Fact]
        public void Bemiddel_AddedIntermediary_IsListed_AndKeepsItsRemark()
        {
            SignedIn.RunUi(() =>
            {
                var list = SignedIn.OpenFromMenu<FormBemiddel>("Relaties", "Bemiddelaars");
                var edit = Ui.Open<FormBemiddelEdit>(list, "psbNew");
                Ui.Field<OurTextEdit>(edit, "sleBm_naam").Text = "Bureau De Brug";
                Ui.Ok(edit);

                // The new intermediary's id is taken from the repository by its name, so two
                // intermediaries with this name would make Single throw.
                var kept = AsyncHelpers.RunSync(() => AppRoot.Get<IBemiddelRepo>().GetList()).Single(b => b.bm_naam == "Bureau De Brug");
                // Polls until the list screen has refreshed and shows the saved record.
                var rows = Ui.Rows<BemiddelModel>(list, "grvMain", r => r.Any(b => b.bm_id == kept.bm_id));

                // An index in rows equals a grid row handle as long as every grid row is a
                // BemiddelModel, since Rows reads handles 0 upward in order.
                Ui.Field<ColumnView>(list, "grvMain").FocusedRowHandle = rows.FindIndex(b => b.bm_id == kept.bm_id);
                edit = Ui.Open<FormBemiddelEdit>(list, "psbEdit");
                var remark = Ui.Open<FormBemiddelOpmerkEdit>(edit, "psbNewBemiddelOpmerk");
                Ui.Field<OurMemoEdit>(remark, "sleBo_opm").Text = "Afspraak over tarieven gemaakt";
                Ui.Ok(remark);
                // Single requires the new intermediary to show exactly one remark.
                var shown = Ui.Rows<BemiddelOpmerkModel>(edit, "grvBemiddelOpmerk", r => r.Count > 0).Single();
                // Comparing tuples checks the text and the link to the intermediary's id in one
                // assertion.
                Assert.Equal(("Afspraak over tarieven gemaakt", kept.bm_id), (shown.bo_opm, shown.bo_bm_id));
                edit.Close();
                list.Close();
            });
        }

        [Fact]
        public void Uitleen_AddedLender_KeepsItsTariff()
        {
            SignedIn.RunUi(() =>
            {
                var list = SignedIn.OpenFromMenu<FormUitleen>("Relaties", "Uitleners");
                var edit = Ui.Open<FormUitleenEdit>(list, "psbNew");
                Ui.Field<OurTextEdit>(edit, "sleUi_naam").Text = "Uitlener Noord";
                Ui.Ok(edit);
                // Waits for the new lender, then picks its row by name.
                var lender = Ui.Rows<UitleenModel>(list, "grvMain", r => r.Any(u => u.ui_naam == "Uitlener Noord")).Single(u => u.ui_naam == "Uitlener Noord");
                Assert.Equal("Uitlener Noord", Ui.Shown(list, "grvMain", lender, "Naam"));

                // The condition r => true reads the current rows at once, to find the lender's
                // position as a row handle.
                Ui.Field<ColumnView>(list, "grvMain").FocusedRowHandle = Ui.Rows<UitleenModel>(list, "grvMain", r => true).IndexOf(lender);
                edit = Ui.Open<FormUitleenEdit>(list, "psbEdit");
                var tariff = Ui.Open<FormUitleenTariefEdit>(edit, "psbNewTarief");
                Ui.Field<OurTextEdit>(tariff, "sleUt_tariefoms").Text = "Productie";
                // The tariff is set as a decimal EditValue, which is the form the assertion
                // compares against.
                Ui.Field<BaseEdit>(tariff, "sleUt_tarief").EditValue = 23.5m;
                Ui.Ok(tariff);

                var shown = Ui.Rows<UitleenTariefModel>(edit, "grvTarief", r => r.Count > 0).Single();
                Assert.Equal(("Productie", 23.5m, lender.ui_id), (shown.ut_tariefoms, shown.ut_tarief, shown.ut_ui_id));

                edit.Close();
                list.Close();
            });
        }

        [Fact]
        public void Uitleen_CertificatePickedForLender_IsKeptAndShown()
        {
            SignedIn.RunUi(() =>
            {
                var repo = AppRoot.Get<IUitleenRepo>();
                // Seeds a lender and a certificate directly; each Insert returns the new id that
                // the later asserts compare against.
                int ui_id = AsyncHelpers.RunSync(() => repo.Insert(new UitleenModel { ui_naam = "Uitlener Zuid" }));
                int cr_id = AsyncHelpers.RunSync(() => AppRoot.Get<ICertiUzbRepo>().Insert(new CertiUzbModel { cr_oms = "VCA Basis" }));
                var list = SignedIn.OpenFromMenu<FormUitleen>("Relaties", "Uitleners");
                var rows = Ui.Rows<UitleenModel>(list, "grvMain", r => r.Any(u => u.ui_id == ui_id));
                Ui.Field<ColumnView>(list, "grvMain").FocusedRowHandle = rows.FindIndex(u => u.ui_id == ui_id);
                var edit = Ui.Open<FormUitleenEdit>(list, "psbEdit");

                // A new certificate opens the certificate picker at once: the user picks one there.
                SignedIn.WhenShown<FormCertiUzb>(picker =>
                {
                    // This handler, registered before the new-certificate click, waits inside the
                    // picker for the seeded certificate, then focuses and selects that row.
                    int row = Ui.Rows<CertiUzbModel>(picker, "grvMain", r => r.Any(c => c.cr_id == cr_id)).FindIndex(c => c.cr_id == cr_id);
                    var grv = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(picker, "grvMain");
                    grv.FocusedRowHandle = row;
                    grv.SelectRow(row);
                    // Here a real Button is clicked with PerformClick instead of through Ui.Click.
                    Ui.Field<Button>(picker, "psbSelect").PerformClick();
                });
                var certi = Ui.Open<FormUitleenCertiUzbEdit>(edit, "psbNewCerti");
                // Waits until the picker's choice reaches the certificate screen's label. The
                // empty string only stops the wait.
                SignedIn.WaitFor(() => Ui.Field<Control>(certi, "slbCr_oms").Text == "VCA Basis" ? "" : null);
                // The validity date is given as a DateTime EditValue and must come back unchanged
                // in the grid row.
                Ui.Field<BaseEdit>(certi, "sleUc_geldigtot").EditValue = new DateTime(2027, 3, 1);
                Ui.Ok(certi);

                var shown = Ui.Rows<UitleenCertiUzbModel>(edit, "grvCerti", r => r.Count > 0).Single();
                Assert.Equal((cr_id, "VCA Basis", new DateTime(2027, 3, 1), ui_id), (shown.uc_cr_id, shown.cr_oms, shown.uc_geldigtot, shown.uc_ui_id));
                edit.Close();
                list.Close();
            });
        }

        [Fact]
        public void Verloop_DueLenderCertificate_IsSignalled_AndItsStatusKept()
        {
            SignedIn.RunUi(() =>
            {
                var repo = AppRoot.Get<IVerloopRepo>();
                var uitleen = AppRoot.Get<IUitleenRepo>();
                // The signal types are a system table the program only changes; the type goes in directly.
                int vt_id = AsyncHelpers.RunSync(() => repo.InsertVerloopType(new VerloopTypeModel { vt_code = VerloopTypeCode.CERT_UITLEEN, vt_oms = "Certificaat uitlener verloopt", vt_signaleren = true, vt_dagen_voor = 30, vt_dagen_na = 30 }));
                int ui_id = AsyncHelpers.RunSync(() => uitleen.Insert(new UitleenModel { ui_naam = "Uitlener West" }));
                // An expiry 10 days from today falls inside the 30 days before expiry set on the
                // seeded signal type, so the test expects a signal showing 10 days.
                AsyncHelpers.RunSync(() => uitleen.InsertUitleenCertiUzb(new UitleenCertiUzbModel { uc_ui_id = ui_id, cr_oms = "BHV", uc_geldigtot = DateTime.Today.AddDays(10) }));

                var list = SignedIn.OpenFromMenu<FormVerloop>("Acties", "Signalering");
                // Finds this lender's signal of this type. SingleOrDefault throws if two rows
                // match.
                Func<List<VerloopRapportModel>, VerloopRapportModel> mine = r => r.SingleOrDefault(v => v.ui_id == ui_id && v.vt_id == vt_id);
                var rows = Ui.Rows<VerloopRapportModel>(list, "grvMain", r => mine(r) != null);
                var row = mine(rows);
                // A null ve_id means no status has yet been stored for the signal.
                Assert.Equal(("Uitlener West", "BHV", 10, (int?)null), (row.item_oms, row.item_kenmerk, row.dagen, row.ve_id));
                // Checks the grid's display text per column caption, as well as the model values.
                Assert.Equal(("Uitlener West", "Certificaat uitlener verloopt", "10"), (Ui.Shown(list, "grvMain", row, "Omschrijving"), Ui.Shown(list, "grvMain", row, "Signalering"), Ui.Shown(list, "grvMain", row, "Dagen")));

                Ui.Field<ColumnView>(list, "grvMain").FocusedRowHandle = rows.IndexOf(row);
                var edit = Ui.Open<FormVerloopEdit>(list, "psbEditVerloop");
                // Sets the status through the combo's value rather than by its text.
                Ui.Field<BaseEdit>(edit, "cmbVe_vs_id").EditValue = 2;
                Ui.Ok(edit);
                // Polls until the refreshed list shows the signal with a stored status id.
                row = mine(Ui.Rows<VerloopRapportModel>(list, "grvMain", r => mine(r)?.ve_id != null));
                var kept = AsyncHelpers.RunSync(() => repo.GetItem(row.ve_id.Value));
                // The stored record must carry the chosen status, the lender, the signal type and
                // the signed-in user.
                Assert.Equal((2, ui_id, vt_id, AppClass.Instance.UserId), (kept.ve_vs_id, kept.ve_ui_id, kept.ve_vt_id, kept.ve_us_id));
                Assert.Equal(2, row.vs_id);
                list.Close();
            });
        }

        [Fact]
        public void Cao_WithoutName_GivesTheRequiredMessage_AndNamedIsKept()
        {
            SignedIn.RunUi(() =>
            {
                var list = SignedIn.OpenFromMenu<FormCao>("Relaties", "Cao");
                var edit = Ui.Open<FormCaoEdit>(list, "psbNew");
                // Started before the click because the message box is modal. Its nested message
                // loop still lets the timer tick and answer it.
                var message = Ui.Answer(DialogResult.OK);
                Ui.Click(edit, "psbOk");
                // Waits for the text the timer captured, which must mention the required field.
                Assert.Contains("verplicht", message());
                // A failed check leaves the edit screen open for the user to correct.
                Assert.False(edit.IsDisposed);

                Ui.Field<OurTextEdit>(edit, "sleCa_oms").Text = "CAO Uitzendkrachten";
                Ui.Ok(edit);
                // The saved Cao must both show in the list and be stored in the repository.
                Assert.Contains(Ui.Rows<CaoModel>(list, "grvMain", r => r.Count > 0), c => c.ca_oms == "CAO Uitzendkrachten");
                Assert.Contains(AsyncHelpers.RunSync(() => AppRoot.Get<ICaoRepo>().GetList()), c => c.ca_oms == "CAO Uitzendkrachten");
                list.Close();
            });
        }

        [Fact]
        public void Actie_NewAction_IsListedAndAlerted_UntilMarkedDone()
        {
            SignedIn.RunUi(() =>
            {
                var repo = AppRoot.Get<IActieRepo>();
                // The category table's type lookup is a system table the program does not fill; the category goes in directly.
                AsyncHelpers.RunSync(() => repo.InsertActieCat(new ActieCatModel { ct_oms = "Terugbellen", ct_at_id = (int)ActieTypeEnum.Alg }));
                var list = SignedIn.OpenFromMenu<FormActie>("Acties", "Acties");
                // The new-action button is named PsbNew on this screen.
                var edit = Ui.Open<FormActieEdit>(list, "PsbNew");
                Ui.Field<OurMemoEdit>(edit, "sleAc_memo").Text = "Klant terugbellen over rooster";
                Ui.Ok(edit);
                var rows = Ui.Rows<ActieSummaryModel>(list, "grvMain", r => r.Any(a => a.memo == "Klant terugbellen over rooster"));
                var row = rows.Single(a => a.memo == "Klant terugbellen over rooster");
                // A new action takes the category, is not done, and is assigned to the signed-in
                // user.
                Assert.Equal(("Terugbellen", false, AppClass.Instance.UserId), (row.actiecat, row.gereed, row.us_idactie));
                Assert.Equal(("Terugbellen", "Klant terugbellen over rooster"), (Ui.Shown(list, "grvMain", row, "Categorie"), Ui.Shown(list, "grvMain", row, "Omschrijving")));

                // The alert control sits in a hidden panel, and the test waits for GetData to make
                // that panel visible once due actions exist.
                var panel = new PanelControl { Visible = false };
                var alert = new CtrlActieAlert();
                panel.Controls.Add(alert);
                alert.GetData();
                SignedIn.WaitFor(() => panel.Visible ? panel : null);
                Assert.Contains(Ui.Rows<ActieAlertModel>(alert, "grvMain", r => r.Count > 0), a => a.actieid == row.actieid);

                // The memo shortened to a part of itself: the next refresh shows the new memo.
                var kept = AsyncHelpers.RunSync(() => repo.GetItem(row.actieid));
                kept.ac_memo = "Klant terugbellen";
                AsyncHelpers.RunSync(() => repo.Update(kept));
                alert.GetData();
                // The alert row's memo ended in "over rooster</p>" before, so ending in "<p>Klant
                // terugbellen</p>" only matches after the refresh picked up the update.
                Ui.Rows<ActieAlertModel>(alert, "grvMain", r => r.Any(a => a.actieid == row.actieid && a.memo.EndsWith("<p>Klant terugbellen</p>")));

                // Focuses the new action in the list, using its index in the earlier snapshot.
                Ui.Field<ColumnView>(list, "grvMain").FocusedRowHandle = rows.IndexOf(row);
                // Calls the grid's private key handler with the G key, and a null sender, to mark
                // the focused action done.
                list.GetType().GetMethod("grdMain_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { null, new KeyEventArgs(Keys.G) });
                // Polls the repository until the action is stored as done.
                SignedIn.WaitFor(() => AsyncHelpers.RunSync(() => repo.GetItem(row.actieid)).ac_gereed ? "" : null);
                // A done action no longer appears in the user's alert list.
                Assert.DoesNotContain(AsyncHelpers.RunSync(() => repo.GetActieAlertList(AppClass.Instance.UserId)), a => a.actieid == row.actieid);
                SignedIn.WaitFor(() => panel.Visible ? null : panel); // the last due action done: the panel hides
                list.Close();
            });
        }

        [Fact]
        public void Actie_EditedAction_IsKept_AndItsScreenCloses()
        {
            SignedIn.RunUi(() =>
            {
                var repo = AppRoot.Get<IActieRepo>();
                // The category the new-action test also names (a new action takes the first); moved a week on, the action is not due.
                AsyncHelpers.RunSync(() => repo.InsertActieCat(new ActieCatModel { ct_oms = "Terugbellen", ct_at_id = (int)ActieTypeEnum.Alg }));
                var list = SignedIn.OpenFromMenu<FormActie>("Acties", "Acties");
                var edit = Ui.Open<FormActieEdit>(list, "PsbNew");
                Ui.Field<OurMemoEdit>(edit, "sleAc_memo").Text = "Offerte nabellen";
                Ui.Ok(edit);
                var rows = Ui.Rows<ActieSummaryModel>(list, "grvMain", r => r.Any(a => a.memo == "Offerte nabellen"));

                Ui.Field<ColumnView>(list, "grvMain").FocusedRowHandle = rows.FindIndex(a => a.memo == "Offerte nabellen");
                edit = Ui.Open<FormActieEdit>(list, "psbEditActie");
                Ui.Field<OurMemoEdit>(edit, "sleAc_memo").Text = "Offerte nabellen, volgende week";
                // Moves the action a week ahead.
                Ui.Field<BaseEdit>(edit, "sleAc_datum").EditValue = DateTime.Today.AddDays(7);
                Ui.Ok(edit); // saved, it closes without a notice
                // The id comes from the earlier snapshot, because the list may already show the
                // edited memo.
                var kept = AsyncHelpers.RunSync(() => repo.GetItem(rows.Single(a => a.memo == "Offerte nabellen").actieid));
                // Both the new memo and the new date must be stored.
                Assert.Equal(("Offerte nabellen, volgende week", DateTime.Today.AddDays(7)), (kept.ac_memo, kept.ac_datum));
                list.Close();
            });
        }

        [Fact]
        public void Actie_ListOpenedFromAClient_ShowsTheClientsActions()
        {
            SignedIn.RunUi(() =>
            {
                int kl_id = AsyncHelpers.RunSync(() => AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = "Tuinderij Actielijst", kl_fi_id = 1 }));
                // Seeds a client action for a new client.
                AsyncHelpers.RunSync(() => AppRoot.Get<IActieRepo>().Insert(new ActieModel { ct_at_id = (int)ActieTypeEnum.Klant, ac_rf_idklant = kl_id, ac_memo = "Contract verlengen", ac_us_idactie = AppClass.Instance.UserId, ac_datum = DateTime.Today.AddDays(7) }));
                var edit = KlantTests.OpenKlant(kl_id);
                // Opening the action list from the client screen must show the actions of that
                // client.
                var list = Ui.Open<FormActie>(edit, "psbActieLijst");
                Assert.Contains(Ui.Rows<ActieSummaryModel>(list, "grvMain", r => r.Count > 0), a => a.memo == "Contract verlengen");
                list.Close();
                edit.Close();
            });
        }

        [Fact]
        public void ActieReport_OfTheOpenActions_HoldsTheOpenActionsOnly()
        {
            SignedIn.RunUi(() =>
            {
                var repo = AppRoot.Get<IActieRepo>();
                int us_id = AppClass.Instance.UserId;
                // The open action is due next week: no alert of other tests' actions waits for it.
                AsyncHelpers.RunSync(() => repo.Insert(new ActieModel { ct_at_id = (int)ActieTypeEnum.Alg, ac_memo = "Rooster rondsturen", ac_us_idactie = us_id, ac_datum = DateTime.Today.AddDays(7) }));
                // A done action that the report of open actions must leave out.
                AsyncHelpers.RunSync(() => repo.Insert(new ActieModel { ct_at_id = (int)ActieTypeEnum.Alg, ac_memo = "Rooster gemaild", ac_us_idactie = us_id, ac_datum = DateTime.Today, ac_gereed = true }));
                var list = SignedIn.OpenFromMenu<FormActie>("Acties", "Acties");
                // Turns on the open-only filter before the report is made.
                Ui.Field<OurCheckBox>(list, "chbAlleenOpenstaand").Checked = true;
                // Waits until the filtered list holds the open action, so the report is built from
                // loaded rows.
                Ui.Rows<ActieSummaryModel>(list, "grvMain", r => r.Any(a => a.memo == "Rooster rondsturen"));

                var layout = Ui.Open<FormLayout>(list, "psbReport");
                // Reads the report screen's private data set. Its first table holds the rows the
                // report shows.
                var ds = (System.Data.DataSet)typeof(FormLayout).GetField("dsReport", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(layout);
                // Casting to string throws if a memo cell holds DBNull.
                var memos = ds.Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => (string)r["memo"]).ToList();
                Assert.Contains("Rooster rondsturen", memos);
                Assert.DoesNotContain("Rooster gemaild", memos);
                layout.Close();
                list.Close();
            });
        }
    }
}
