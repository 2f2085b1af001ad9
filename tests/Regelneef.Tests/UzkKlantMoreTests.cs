/*
 * Drives client and worker screens of the signed-in application by clicking controls, picking grid
 * rows and answering dialogs. Field reads a form's field by name through reflection, and Rows
 * lists a grid's DataSource as plain objects. A dialog or message box is answered by a timer or by
 * SignedIn.WhenShown, armed before the click that shows it, because a modal dialog keeps that
 * click from returning until the dialog closes. Test data is kept through the repositories, and
 * the results are checked there after the screens have saved them.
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
    /// <summary>More temp worker and client jobs (issues 9 and 10), from the main window's menu against the backend stand-in.</summary>
    [Collection("Signed in")]
    public class UzkKlantMoreTests
    {
        /// <summary>
        /// Reads a field of the form's class by name, public or not. GetField returns null for an
        /// unknown name, so GetValue then throws a NullReferenceException; the cast throws if the
        /// field is not a T.
        /// </summary>
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Waits until the task is complete through SignedIn.WaitFor, then reads Result, which
        /// rethrows a failure wrapped in an AggregateException.
        /// </summary>
        private static T Wait<T>(Task<T> task) { SignedIn.WaitFor(() => task.IsCompleted ? "" : null); return task.Result; }

        /// <summary>
        /// Lists the grid's DataSource as an array. A grid whose DataSource is still null makes
        /// Cast throw an ArgumentNullException.
        /// </summary>
        private static object[] Rows(object form, string grid) =>
            ((IEnumerable)Field<DevExpress.XtraGrid.GridControl>(form, grid).DataSource).Cast<object>().ToArray();

        /// <summary>
        /// Waits for an open, visible form of type T and returns the first one found.
        /// </summary>
        private static T Shown<T>() where T : Form => SignedIn.WaitFor(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible));

        // Answers the next message box (a plain Form) with the given button.
        private static void AnswerBox(DialogResult answer)
        {
            // Polls every 50 ms. Only a visible form whose exact type is Form counts, so derived
            // forms such as the edit dialogs are passed over.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType() == typeof(Form));
                // No box yet: the timer keeps polling.
                if (box == null) return;
                // Disposing the timer stops its ticks, so one call answers one box only.
                timer.Dispose();
                // First throws if the box has no button with that DialogResult.
                box.Controls.OfType<Button>().First(b => b.DialogResult == answer).PerformClick();
            };
            // Must be called before the action that shows the box, because that action returns
            // only after the box has been answered.
            timer.Start();
        }

    
        // Clicks the main part of a split button (its arrow part opens the drop-down menu instead).
        private static void ClickMain(Form form, string button)
        {
            var b = Field<Button>(form, button);
            // Moves the pointer to point 2,2 inside the button, converted to screen coordinates,
            // so the split button finds it over its main part when PerformClick runs.
            Cursor.Position = b.PointToScreen(new System.Drawing.Point(2, 2));
            b.PerformClick();
        }

        // Opens a client as a user does: the clients list from the menu, its row, the Edit button.
        private static FormKlantEdit OpenKlant(int kl_id)
        {
            var list = SignedIn.OpenFromMenu<FormKlant>("Relaties", "Klanten");
            // The search fills the list, and the client's row index is then looked up in the
            // grid's data.
            Field<Button>(list, "psbSearch").PerformClick();
            // FindIndex gives -1 until the client has loaded, and the pattern turns that into null
            // so the wait goes on. A found index is boxed as object because the lambda has to
            // return a reference.
            int row = (int)SignedIn.WaitFor(() => Rows(list, "grdMain").Cast<KlantModel>().ToList().FindIndex(k => k.kl_id == kl_id) is int i && i >= 0 ? (object)i : null);
            // The focused row is the one the Edit button opens.
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvMain").FocusedRowHandle = row;
            Field<Button>(list, "psbEdit").PerformClick();
            var edit = Shown<FormKlantEdit>();
            // The list closes once the edit form is shown. The edit form stays open and is
            // returned to the caller, who closes it.
            list.Close();
            return edit;
        }

        [Fact]
        public void KlantEdit_CertificatePickedForClient_IsKeptAndListed()
        {
            SignedIn.RunUi(() =>
            {
                var repo = AppRoot.Get<IKlantRepo>();
                int kl_id = Wait(repo.Insert(new KlantModel { kl_naam = "Lasbedrijf Certo", kl_plaats = "Hoorn", kl_fi_id = 1 }));
                // The certificate is kept through the repository first, so the picker has it to
                // list.
                int cr_id = Wait(AppRoot.Get<ICertiKlantRepo>().Insert(new CertiKlantModel { cr_oms = "ISO 9001" }));
                var edit = OpenKlant(kl_id);
                var tab = Field<DevExpress.XtraTab.XtraTabPage>(edit, "tabCerti");
                ((DevExpress.XtraTab.XtraTabControl)tab.Parent).SelectedTabPage = tab;

                // A new certificate opens the certificate picker at once: the user picks one there.
                SignedIn.WhenShown<FormCertiKlant>(picker =>
                {
                    // In the picker: wait for the certificate's row, focus and select it, then
                    // click Select to hand it back to the new entry.
                    int row = (int)SignedIn.WaitFor(() => Rows(picker, "grdMain").Cast<CertiKlantModel>().ToList().FindIndex(c => c.cr_id == cr_id) is int i && i >= 0 ? (object)i : null);
                    var grv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(picker, "grvMain");
                    grv.FocusedRowHandle = row;
                    grv.SelectRow(row);
                    Field<Button>(picker, "psbSelect").PerformClick();
                });
                // The handler above is armed before this click because the picker opens from
                // inside it.
                Field<Button>(edit, "psbKlantCertiNew").PerformClick();
                var certi = Shown<FormKlantCertiEdit>();
                // The entry shows the picked certificate's description once the pick has been
                // applied.
                SignedIn.WaitFor(() => Field<Control>(certi, "slbCr_oms").Text == "ISO 9001" ? "" : null);
                Field<Button>(certi, "psbOk").PerformClick();
                // Disposed or hidden both count as closed.
                SignedIn.WaitFor(() => certi.IsDisposed || !certi.Visible ? "" : null);
                // Single requires exactly one certificate for the client, and it must carry the
                // picked cr_id.
                Assert.Equal(cr_id, Wait(repo.GetKlantCertiList(kl_id)).Single().kc_cr_id);
                // After the save, the client's certificate grid shows the new row.
                SignedIn.WaitFor(() => Rows(edit, "grdKlantCerti").Cast<KlantCertiModel>().FirstOrDefault(c => c.cr_oms == "ISO 9001"));
                edit.Close();
            });
        }
    
        [Fact]
        public void KlantEdit_BtwCheck_ShowsTheNumberNormalisedAndValidOrNot()
        {
            SignedIn.RunUi(() =>
            {
                var repo = AppRoot.Get<IKlantRepo>();
                // The VAT number is kept with spaces around it, lower-case letters and dots, so
                // the check's normalising has work to do.
                int kl_id = Wait(repo.Insert(new KlantModel { kl_naam = "Drukkerij Btw", kl_plaats = "Venlo", kl_fi_id = 1, kl_btwnr = " nl 8123.45.678B01 " }));
                var edit = OpenKlant(kl_id);
                // The editor shows the number as it was kept; this check trims only the spaces
                // around it.
                SignedIn.WaitFor(() => Field<Control>(edit, "sleKl_btwnr").Text.Trim() == "nl 8123.45.678B01" ? "" : null);

                // The link of the VAT field opens the check, which asks the service once it is shown.
                FormBtwCheck Check()
                {
                    // Calls the link's non-public click handler through reflection, with a null
                    // sender.
                    edit.GetType().GetMethod("LnkBtwCheck_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { null, EventArgs.Empty });
                    // lblStatus stays empty until the check has its answer, so a non-empty status
                    // means the answer has arrived.
                    var check = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormBtwCheck>().FirstOrDefault(f => f.Visible && Field<Control>(f, "lblStatus").Text != ""));
                    return check;
                }
                var valid = Check();
                // Worked case: " nl 8123.45.678B01 " is expected as NL812345678B01, trimmed,
                // upper-cased and with the dots removed.
                Assert.Equal("NL812345678B01", Field<Control>(valid, "lblBtwNummer").Text);
                // A DarkGreen status marks a valid number.
                Assert.Equal(System.Drawing.Color.DarkGreen, Field<Control>(valid, "lblStatus").ForeColor);
                valid.Close();
                // Waits until this check form is gone; otherwise the next Check() could find this
                // one, still visible with a status.
                SignedIn.WaitFor(() => valid.IsDisposed || !valid.Visible ? "" : null);

                // A short number that the check must turn down.
                SignedIn.Type(Field<Control>(edit, "sleKl_btwnr"), "NL12");
                var invalid = Check();
                // A Red status marks the number as not valid.
                Assert.Equal(System.Drawing.Color.Red, Field<Control>(invalid, "lblStatus").ForeColor);
                invalid.Close();
                // Armed before Close, because the question Close asks about the changed number
                // blocks until it is answered.
                AnswerBox(DialogResult.Yes); // the changed VAT number is not kept
                edit.Close();
            });
        }
    
    
        [Fact]
        public void Uzk_BulkEdit_MarksEachSelectedWorkerSleeping()
        {
            SignedIn.RunUi(() =>
            {
                var repo = AppRoot.Get<IUzkRepo>();
                // Two workers share a surname that no other test uses, so searching on it lists
                // exactly these two.
                int a = Wait(repo.Insert(new UzkModel { uk_fi_id = 1, uk_voornaam = "Kees", uk_naam = "Slaapmulti", uk_plaats = "Ede" }));
                int b = Wait(repo.Insert(new UzkModel { uk_fi_id = 1, uk_voornaam = "Mies", uk_naam = "Slaapmulti", uk_plaats = "Epe" }));
                var list = SignedIn.OpenFromMenu<FormUzk>("Uitzendkrachten", "Uitzendkrachten");
                SignedIn.Type(Field<Control>(list, "sleNaam"), "Slaapmulti");
                Field<Button>(list, "psbSearch").PerformClick();
                // Waits for exactly the two rows before selecting by index.
                SignedIn.WaitFor(() => Rows(list, "grdMain").Length == 2 ? "" : null);
                var grv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvMain");
                // Both rows are selected, so the bulk edit applies to both workers.
                grv.SelectRow(0); grv.SelectRow(1);
                // psbEditMulti is a split button; ClickMain presses its main part, which opens the
                // bulk editor.
                ClickMain(list, "psbEditMulti");
                var multi = Shown<FormUzkEditMulti>();
                // Only chbUk_slapendJa is set; the other fields of the bulk editor keep the values
                // they open with.
                Field<DevExpress.XtraEditors.CheckEdit>(multi, "chbUk_slapendJa").Checked = true;
                // Armed for the confirmation that OK shows.
                AnswerBox(DialogResult.Yes);
                Field<Button>(multi, "psbOk").PerformClick();
                SignedIn.WaitFor(() => multi.IsDisposed || !multi.Visible ? "" : null);
                // Each worker is polled in the repository until uk_slapend is true, because the
                // save may finish after the dialog has closed.
                foreach (int uk in new[] { a, b })
                    SignedIn.WaitFor(() => Wait(repo.GetItem(uk)).uk_slapend ? "" : null);
                list.Close();
            });
        }

        [Fact]
        public void Klant_BulkEdit_MarksEachSelectedClientSleeping()
        {
            SignedIn.RunUi(() =>
            {
                var repo = AppRoot.Get<IKlantRepo>();
                // Two clients whose names both contain the search text "Multislaap".
                int a = Wait(repo.Insert(new KlantModel { kl_naam = "Multislaap Oost", kl_plaats = "Ede", kl_fi_id = 1 }));
                int b = Wait(repo.Insert(new KlantModel { kl_naam = "Multislaap West", kl_plaats = "Epe", kl_fi_id = 1 }));
                var list = SignedIn.OpenFromMenu<FormKlant>("Relaties", "Klanten");
                SignedIn.Type(Field<Control>(list, "sleKl_naam"), "Multislaap");
                Field<Button>(list, "psbSearch").PerformClick();
                var grv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvMain");
                // Each client's row is found by id, waiting for the search to list it, so the
                // order of the rows in the grid does not matter.
                foreach (int kl in new[] { a, b })
                    grv.SelectRow((int)SignedIn.WaitFor(() => Rows(list, "grdMain").Cast<KlantModel>().ToList().FindIndex(k => k.kl_id == kl) is int i && i >= 0 ? (object)i : null));
                // ClickMain presses the split button's main part, which opens the clients' bulk
                // editor.
                ClickMain(list, "psbEditMulti");
                var multi = Shown<FormKlantEditMulti>();
                Field<DevExpress.XtraEditors.CheckEdit>(multi, "chbKl_slapendJa").Checked = true;
                // Armed for the confirmation that OK shows.
                AnswerBox(DialogResult.Yes);
                Field<Button>(multi, "psbOk").PerformClick();
                SignedIn.WaitFor(() => multi.IsDisposed || !multi.Visible ? "" : null);
                // Each client is polled in the repository until kl_slapend is true.
                foreach (int kl in new[] { a, b })
                    SignedIn.WaitFor(() => Wait(repo.GetItem(kl)).kl_slapend ? "" : null);
                list.Close();
            });
        }

        [Fact]
        public void Klant_EmailMenu_FindsTheClientsAndItsContactPersonsAddresses()
        {
            SignedIn.RunUi(() =>
            {
                var repo = AppRoot.Get<IKlantRepo>();
                // Two addresses to find: the client's own and one of a contact person.
                int kl = Wait(repo.Insert(new KlantModel { kl_naam = "Mailbedrijf Post", kl_plaats = "Ede", kl_fi_id = 1, kl_email = "info@mailbedrijf.nl" }));
                Wait(repo.InsertKlantPersoon(new KlantPersoonModel { kp_kl_id = kl, kp_naam = "Anna Post", kp_email = "anna@mailbedrijf.nl" }));
                var list = SignedIn.OpenFromMenu<FormKlant>("Relaties", "Klanten");
                SignedIn.Type(Field<Control>(list, "sleKl_naam"), "Mailbedrijf");
                Field<Button>(list, "psbSearch").PerformClick();
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvMain").SelectRow((int)SignedIn.WaitFor(() =>
                    Rows(list, "grdMain").Cast<KlantModel>().ToList().FindIndex(k => k.kl_id == kl) is int i && i >= 0 ? (object)i : null));
                // E-mail > general and contact persons: the addresses go to a mail (mailto). This machine has no mail program
                // (no opener on the path), so the program offers them on the clipboard.
                string path = Environment.GetEnvironmentVariable("PATH");
                // PATH now holds only the temp folder, and the value saved above is put back in
                // finally even when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", System.IO.Path.GetTempPath());
                try
                {
                    // Cleared first, so older clipboard text cannot end the wait below.
                    Clipboard.Clear();
                    // Yes to the program's offer to put the addresses on the clipboard.
                    AnswerBox(DialogResult.Yes);
                    Field<ToolStripMenuItem>(list, "mniEmailAlgPersoon").PerformClick();
                    // Waits for non-empty clipboard text and returns it.
                    string mail = SignedIn.WaitFor(() => Clipboard.GetText() is var t && t != "" ? t : null);
                    // The text is split on ';' and sorted, so the order in which the program joins
                    // the addresses does not matter.
                    Assert.Equal(new[] { "anna@mailbedrijf.nl", "info@mailbedrijf.nl" }, mail.Split(';').OrderBy(m => m));
                }
                finally { Environment.SetEnvironmentVariable("PATH", path); }
                // Closes the client list.
                list.Close();
            });
        }
    }
}
