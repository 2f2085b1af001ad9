/*
 * Drives the client screens end to end the way a user does, then checks what was kept, both
 * through the repositories from AppRoot and on the screens. Each test runs its body through
 * SignedIn.RunUi, stores its own records first, then opens forms from the menu or from a grid's
 * Edit button. The static helpers find controls by name and then type, click, pick tabs, focus
 * grid rows or wait. To wait, they hand SignedIn.WaitFor a lambda that gives null until the
 * awaited state holds. A dialog that would block is answered by a WhenShown handler or a timer
 * that is set up before the click that opens it.
 */
using DevExpress.XtraGrid;
using RegelneefShared;
using SoltaZa;
using System;
using System.Collections;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Regelneef.Tests
{
    /// <summary>
    /// xUnit runs test classes in the same named collection one after another, not in parallel, so
    /// these tests never drive the shared forms at the same time.
    /// </summary>
    [Collection("Signed in")]
    public class KlantTests
    {
        /// <summary>
        /// The lambda gives WaitFor null until the task completes, so Result then returns without
        /// blocking. A faulted task throws an AggregateException here.
        /// </summary>
        internal static T Kept<T>(Task<T> call) => SignedIn.WaitFor(() => call.IsCompleted ? call : null).Result;

        /// <summary>
        /// Waits the same way, then GetResult rethrows a faulted task's exception unwrapped, so a
        /// failed save fails the test.
        /// </summary>
        internal static void Kept(Task call) { SignedIn.WaitFor(() => call.IsCompleted ? "" : null); call.GetAwaiter().GetResult(); }

        /// <summary>
        /// Searches all nested controls. First throws if no control has the name, and the cast
        /// throws if the control is of another type.
        /// </summary>
        internal static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).First();

        /// <summary>Types into an editor as a user does: focus it and enter the text (the binding takes it when the focus leaves).</summary>
        internal static void Type(Control form, string name, object value)
        {
            // Focus comes first so that leaving this editor later, for example by clicking OK,
            // lets the binding take the value.
            var c = Find<Control>(form, name);
            c.Focus();
            // DevExpress editors take the value as it is, such as an int id for a lookup. Any
            // other control needs a string or null, or the cast throws.
            if (c is DevExpress.XtraEditors.BaseEdit edit) edit.EditValue = value; else c.Text = (string)value;
        }

        /// <summary>Clicks a button as a user does: the focus moves to it first.</summary>
        internal static void Click(Control form, string name)
        {
            // Focusing the button moves the focus off the last editor, so its binding takes the
            // typed value before the click handler runs.
            var b = Find<Button>(form, name);
            b.Focus();
            b.PerformClick();
        }

        /// <summary>
        /// If several forms of this type are open, it takes the most recently opened visible one.
        /// </summary>
        internal static T Shown<T>() where T : Form => SignedIn.WaitFor(() => Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible));

        /// <summary>
        /// A form counts as gone once it is hidden or disposed.
        /// </summary>
        internal static void Closed(Form f) => SignedIn.WaitFor(() => f.IsDisposed || !f.Visible ? "" : null);

        /// <summary>
        /// Gives the grid's bound list, or null while the grid has no DataSource yet.
        /// </summary>
        internal static IList Rows(Control form, string grid) => (IList)Find<GridControl>(form, grid).DataSource;

        /// <summary>Opens a client as a user does: the clients list from the menu, its row, the Edit button.</summary>
        internal static FormKlantEdit OpenKlant(int kl_id)
        {
            // Searching first fills the list, so Row can find the client before its row is
            // focused.
            var list = SignedIn.OpenFromMenu<FormKlant>("Relaties", "Klanten");
            Click(list, "psbSearch");
            Focus(list, "grdMain", Row(list, "grdMain", (KlantModel k) => k.kl_id == kl_id));
            Click(list, "psbEdit");
            var edit = Shown<FormKlantEdit>();
            // The list is closed only after the edit form is shown, because the edit form is
            // opened from the list's focused row.
            list.Close();
            return edit;
        }

        /// <summary>The index of the grid's row that matches, once the grid shows it.</summary>
        internal static int Row<T>(Control form, string grid, Func<T, bool> match) =>
            (int)SignedIn.WaitFor(() => Rows(form, grid).Cast<T>().ToList().FindIndex(r => match(r)) is int i && i >= 0 ? (object)i : null);

        /// <summary>
        /// Selecting the page on its parent tab control does what a click on the tab does, which is
        /// needed before that page's buttons and grids are used.
        /// </summary>
        internal static void Tab(Control form, string page)
        {
            var p = Find<DevExpress.XtraTab.XtraTabPage>(form, page);
            ((DevExpress.XtraTab.XtraTabControl)p.Parent).SelectedTabPage = p;
        }

        /// <summary>
        /// The index from Row is set as the row handle. The two agree while the view shows rows in
        /// their data-source order.
        /// </summary>
        internal static void Focus(Control form, string grid, int row) =>
            ((DevExpress.XtraGrid.Views.Grid.GridView)Find<GridControl>(form, grid).MainView).FocusedRowHandle = row;

        /// <summary>The text of the next message box (OF.InfoBox), which is closed.</summary>
        internal static Func<string> NextMessage()
        {
            // Captured by both the tick handler and the returned function. It stays null until a
            // box has been read.
            string text = null;
            // A Windows Forms timer ticks on the UI thread, even inside the modal loop of a box
            // opened with ShowDialog. So this must be started before the click that shows the box.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a plain Form counts as the message box. Named form types such as
                // FormKlantContactEdit are skipped because their type is a subclass.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == typeof(Form) && f.Visible);
                if (box == null) return;
                // Disposing the timer first stops further ticks, so only one box is read and
                // closed.
                timer.Dispose();
                // Joins the texts of the box's direct child controls, message and button captions
                // alike, so callers should test with Contains.
                text = string.Join(" ", box.Controls.OfType<Control>().Select(c => c.Text));
                box.Close();
            };
            timer.Start();
            // Callers poll this with WaitFor: it gives null until the box has been read.
            return () => text;
        }

        /// <summary>
        /// Sets the administration's debtor counter to 500 through its edit form, then generates
        /// the client's debtor number. Counter 500 gives "501", on screen and in the stored client.
        /// </summary>
        [Fact]
        public void Klant_GeneratedDebtorNumber_FollowsTheAdministrationsCounter()
        {
            SignedIn.RunUi(() =>
            {
                // The head office's branch numbers its clients in an administration of its own; the program reads its
                // branches once (AppLists), so here again as after a new start.
                int af_id = Kept(AppRoot.Get<IAdmRepo>().Insert(new AdmModel { af_code = "70", af_oms = "Debiteuren" }));
                // The client is stored with kl_fi_id 1, so linking branch 1 to the new
                // administration makes that administration's counter the one used for this client.
                var filialen = AppRoot.Get<IFiliaalRepo>();
                var branch = Kept(filialen.GetItem(1));
                branch.fi_af_id = af_id;
                Kept(filialen.Update(branch));
                AppClass.Instance.AppLists = new AppLists();
                int kl_id = Kept(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = "Drukkerij Vos", kl_plaats = "Zeist", kl_fi_id = 1 }));

                var list = SignedIn.OpenFromMenu<FormAdm>("Beheer", "Administraties");
                // Registered before Edit is clicked, so the handler is ready when FormAdmEdit is
                // shown.
                SignedIn.WhenShown<FormAdmEdit>(adm =>
                {
                    var counter = Find<DevExpress.XtraEditors.BaseEdit>(adm, "sleCounterDebnr");
                    // Editing starts only once the stored counter is loaded, so loading it does
                    // not overwrite the 500.
                    SignedIn.WaitFor(() => counter.EditValue is int ? "" : null); // the kept counter is shown
                    Ui.Click(adm, "lnkCounterDebnrEdit");
                    // Set directly on the editor, with no Type, because the OK click right after
                    // it moves the focus.
                    counter.EditValue = 500;
                    Click(adm, "psbOk");
                });
                Focus(list, "grdMain", Row(list, "grdMain", (AdmModel a) => a.af_id == af_id));
                Click(list, "psbEdit");
                // Gives null while any FormAdmEdit is open, so this waits until the handler's OK
                // has closed it. The list returned is only a non-null marker.
                SignedIn.WaitFor(() => Application.OpenForms.OfType<FormAdmEdit>().Any() ? null : list);
                list.Close();

                // Opened after the counter was saved, so generating reads 500.
                var edit = OpenKlant(kl_id);
                Ui.Click(edit, "psbGenerateDebnr"); // "Genereren" (shown when the settings generate debtor numbers)
                // The generated number appears in the editor before OK; waiting here keeps OK from
                // saving an empty number.
                SignedIn.WaitFor(() => Find<Control>(edit, "sleKl_debnr").Text == "501" ? "" : null);
                Click(edit, "psbOk");
                Closed(edit);
                Assert.Equal("501", Kept(AppRoot.Get<IKlantRepo>().GetItem(kl_id)).kl_debnr);
            });
        }

        /// <summary>
        /// Adds a client through the New button, then checks the stored record, its new row in the
        /// list, and the place shown when the client is opened again.
        /// </summary>
        [Fact]
        public void Klant_AddedClient_IsKeptListedAndShownAgain()
        {
            SignedIn.RunUi(() =>
            {
                var list = SignedIn.OpenFromMenu<FormKlant>("Relaties", "Klanten");
                Click(list, "psbNew");
                var edit = Shown<FormKlantEdit>();
                Type(edit, "sleKl_naam", "Bakkerij Jansen");
                Type(edit, "sleKl_plaats", "Utrecht");
                Click(edit, "psbOk");
                Closed(edit);

                // Single fails the test if the name search finds no client, or more than one.
                var kept = Kept(AppRoot.Get<IKlantRepo>().GetList(new KlantRepoGetListCriteria { Naam = "Jansen" }, "")).Single();
                Assert.Equal("Utrecht", kept.kl_plaats);
                // The list reloads after the edit form closes; this waits until the new client is
                // among its rows.
                SignedIn.WaitFor(() => Rows(list, "grdMain").Cast<KlantModel>().FirstOrDefault(k => k.kl_naam == "Bakkerij Jansen"));

                Focus(list, "grdMain", Row(list, "grdMain", (KlantModel k) => k.kl_id == kept.kl_id));
                Click(list, "psbEdit");
                edit = Shown<FormKlantEdit>();
                Assert.Equal("Utrecht", Find<Control>(edit, "sleKl_plaats").Text);
                edit.Close();
                list.Close();
            });
        }
    
        /// <summary>
        /// Adds a contact person and a contact moment from the client's tabs. Each is checked in
        /// the repository and in its grid, and the moment also in the overview of all contact
        /// moments.
        /// </summary>
        [Fact]
        public void KlantEdit_ContactPersonAndContactMoment_AreKeptAndListed_AlsoInTheContactsOverview()
        {
            SignedIn.RunUi(() =>
            {
                var repo = AppRoot.Get<IKlantRepo>();
                int kl_id = Kept(repo.Insert(new KlantModel { kl_naam = "Garage Smit", kl_plaats = "Gouda", kl_fi_id = 1 }));
                // A contact type of its own gives the overview row a known description, "Bezoek",
                // to match on.
                int cs_id = Kept(AppRoot.Get<IContactSoortRepo>().Insert(new ContactSoortModel { cs_oms = "Bezoek" }));
                var edit = OpenKlant(kl_id);

                Tab(edit, "tabKlantPersoon");
                Click(edit, "psbKlantPersoonNew");
                var persoon = Shown<FormKlantPersoonEdit>();
                Type(persoon, "sleKp_Naam", "Piet Smit");
                Click(persoon, "psbOk");
                Closed(persoon);
                Assert.Equal("Piet Smit", Kept(repo.GetKlantPersoonList(kl_id)).Single().kp_naam);
                // Waits until the persons grid reloads with the new person.
                SignedIn.WaitFor(() => Rows(edit, "grdKlantPersoon").Cast<KlantPersoonModel>().FirstOrDefault(p => p.kp_naam == "Piet Smit"));

                Tab(edit, "tabKlantContact");
                Click(edit, "psbKlantContactNew");
                var contact = Shown<FormKlantContactEdit>();
                // An int id, so Type sets the lookup's EditValue rather than its text.
                Type(contact, "cmbKl_cs_id", cs_id);
                Type(contact, "sleKc_naam", "Garage Smit");
                Type(contact, "sleKc_plaats", "Gouda");
                Type(contact, "slbKc_contactpersoon", "Piet Smit");
                Type(contact, "sleKc_onderwerp", "Kennismaking");
                Click(contact, "psbOk");
                Closed(contact);
                Assert.Equal("Kennismaking", Kept(repo.GetKlantContactList(kl_id)).Single().kc_onderwerp);
                SignedIn.WaitFor(() => Rows(edit, "grdKlantContact").Cast<KlantContactModel>().FirstOrDefault(c => c.kc_onderwerp == "Kennismaking"));
                edit.Close();

                var overzicht = SignedIn.OpenFromMenu<FormContact>("Relaties", "Contactmomenten");
                // The overview shows the contact type's description, not its id, and the client's
                // name with each moment.
                SignedIn.WaitFor(() => Rows(overzicht, "grdMain").Cast<ContactModel>().FirstOrDefault(c => c.naam == "Garage Smit" && c.contactsoort == "Bezoek"));
                overzicht.Close();
            });
        }
    
        /// <summary>
        /// OK without a contact person shows a message with "verplicht", keeps the form open and
        /// stores nothing. Once the person is filled in, the same OK saves.
        /// </summary>
        [Fact]
        public void KlantContactEdit_WithoutContactPerson_GivesTheRequiredMessageAndSavesOnlyWhenFilled()
        {
            SignedIn.RunUi(() =>
            {
                int kl_id = Kept(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = "Drukkerij Vos", kl_plaats = "Delft", kl_fi_id = 1 }));
                int cs_id = Kept(AppRoot.Get<IContactSoortRepo>().Insert(new ContactSoortModel { cs_oms = "Telefoon" }));
                var edit = OpenKlant(kl_id);
                Tab(edit, "tabKlantContact");
                Click(edit, "psbKlantContactNew");
                var contact = Shown<FormKlantContactEdit>();
                Type(contact, "cmbKl_cs_id", cs_id);
                Type(contact, "sleKc_naam", "Drukkerij Vos");
                Type(contact, "sleKc_plaats", "Delft");
                Type(contact, "sleKc_onderwerp", "Offerte");
                // Started before the click, because OK shows the message box modally and the click
                // does not return until the timer has closed it.
                var message = NextMessage();
                Click(contact, "psbOk");
                Assert.Contains("verplicht", SignedIn.WaitFor(message), StringComparison.OrdinalIgnoreCase);
                // The still visible form shows that the failed check kept the dialog open.
                Assert.True(contact.Visible);
                Assert.DoesNotContain(Kept(AppRoot.Get<IKlantRepo>().GetKlantContactList(kl_id)), c => c.kc_onderwerp == "Offerte");

                // The same dialog is reused, so the other fields typed earlier are still there.
                Type(contact, "slbKc_contactpersoon", "Anna Vos");
                Click(contact, "psbOk");
                Closed(contact);
                Assert.Equal("Anna Vos", Kept(AppRoot.Get<IKlantRepo>().GetKlantContactList(kl_id)).Single(c => c.kc_onderwerp == "Offerte").kc_contactpersoon);
                edit.Close();
            });
        }

        /// <summary>
        /// Adds a percentage column and one tariff row with 50% in that column, then checks the
        /// stored tariff, the percentage group and the percentage. It reopens the client to see
        /// them again, and lets a new placement pick the tariff.
        /// </summary>
        [Fact]
        public void KlantTarieven_AddedTariffWithPercentage_IsKeptShownAgainAndPickedForAPlacement()
        {
            SignedIn.RunUi(() =>
            {
                var repo = AppRoot.Get<IKlantRepo>();
                int kl_id = Kept(repo.Insert(new KlantModel { kl_naam = "Hoveniers Groen", kl_plaats = "Ede", kl_fi_id = 1 }));
                var edit = OpenKlant(kl_id);
                Tab(edit, "tabTarief");
                // The as cast gives null until the grid is bound to a binding list, so WaitFor
                // waits for the tariffs to load.
                var tarieven = SignedIn.WaitFor(() => Rows(edit, "grdKlantTar") as System.ComponentModel.IBindingList);
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)Find<GridControl>(edit, "grdKlantTar").MainView;

                // A percentage column through its link and the caption dialog, then a tariff in the new item row.
                SignedIn.WhenShown<FormTextEdit>(t => { t.SleText1.Text = "Overwerk 150%"; t.Controls.Find("psbOk", true).OfType<Button>().Single().PerformClick(); });
                // The link's click handler is reached through Control's protected OnClick, because
                // this control offers no public click method.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Find<Control>(edit, "lnkNewColumnOverwerk"), new object[] { EventArgs.Empty });
                // The new percentage column is added to the view only after the caption dialog's
                // OK. Its field name is the first column's, perc_01.
                SignedIn.WaitFor(() => view.Columns["perc_01"]);
                // The new client has no tariffs, so the added row is row 0 of the list and of the
                // view.
                tarieven.AddNew();
                view.SetRowCellValue(0, "kt_oms", "Dagtarief");
                view.SetRowCellValue(0, "kt_tarief", 32.5m);
                view.SetRowCellValue(0, "perc_01", 50m);
                Click(edit, "psbOk");
                Closed(edit);

                var kept = Kept(repo.GetKlantTarieven(kl_id));
                var kt = kept.KlantTarList.Single();
                var pg = kept.KlantPercGroepList.Single();
                // One tuple compares the tariff's description and amount with the group's caption
                // and pg_ut_id.
                Assert.Equal(("Dagtarief", 32.5m, "Overwerk 150%", 2), (kt.kt_oms, kt.kt_tarief, pg.pg_oms, pg.pg_ut_id));
                Assert.Equal(50m, kept.KlantTarPercList.Single(pe => pe.pe_kt_id == kt.kt_id && pe.pe_pg_id == pg.pg_id).pe_perc);

                edit = OpenKlant(kl_id);
                Tab(edit, "tabTarief");
                // The reopened form has a new grid, so the view variable is assigned inside
                // WaitFor and waited for until it is non-null.
                SignedIn.WaitFor(() => view = (DevExpress.XtraGrid.Views.Grid.GridView)Find<GridControl>(edit, "grdKlantTar").MainView);
                SignedIn.WaitFor(() => view.RowCount == 1 && "Dagtarief".Equals(view.GetRowCellValue(0, "kt_oms")) ? "" : null);
                Assert.Equal(50m, view.GetRowCellValue(0, "perc_01"));
                edit.Close();

                // A placement of the client takes the tariff through the tariff picker.
                SignedIn.Shell();
                // A placement form in insert mode on the primary screen. Kept waits until it is
                // created or brought forward.
                var plaatsing = Kept(FormUzkPlaatsingMultiEdit.CreateOrActivate(FormUzkPlaatsingMultiEdit.FormUzkPlaatsingMultiEdit_MutMode.Insert, Screen.PrimaryScreen));
                // Setting the client first lets the tariff picker list this client's tariffs.
                Kept(plaatsing.SetKlant(kl_id, "Hoveniers Groen"));
                // The picker's grid is filled only after it is shown, so its rows are awaited
                // before the tariff is chosen.
                SignedIn.WhenShown<FormKlantTarSelect>(sel =>
                {
                    SignedIn.WaitFor(() => Rows(sel, "grdMain"));
                    Focus(sel, "grdMain", Row(sel, "grdMain", (KlantTarModel t) => t.kt_oms == "Dagtarief"));
                    Click(sel, "psbSelect");
                });
                Tab(plaatsing, "tabLoonTarief");
                Click(plaatsing, "psbKlantTarSelect");
                // The placement keeps its percentages in a DataTable. The overtime percentage
                // control should get a row with the column's caption.
                var perc = Find<CtrlPlaatsingPerc>(plaatsing, "ctrlPlaatsingPercOverwerk").Plaatsingperc;
                SignedIn.WaitFor(() => perc.Rows.Cast<System.Data.DataRow>().FirstOrDefault(r => r["pp_oms"] as string == "Overwerk 150%"));
                // The picked tariff's amount, 32.5, becomes the placement's tariff.
                Assert.Equal(32.5m, Find<DevExpress.XtraEditors.BaseEdit>(plaatsing, "slePl_tarief").EditValue);
                // Cancelling an unsaved placement asks for confirmation in a plain Form. The timer
                // clicks its Yes button so that the cancel can close the placement.
                var answer = new Timer { Interval = 50 }; // leaving the unsaved placement is confirmed
                answer.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == typeof(Form) && f.Visible)?
                    .Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.Yes).PerformClick();
                answer.Start();
                Click(plaatsing, "psbCancel");
                Closed(plaatsing);
                // Disposed only after the placement has closed, so the confirmation has been
                // answered.
                answer.Dispose();
            });
        }

        /// <summary>
        /// Uploads a three-byte file into the client's archive through the document explorer's own
        /// upload method. Checks the stored document, the client's link to the root folder, and the
        /// document's node in the tree.
        /// </summary>
        [Fact]
        public void KlantEdit_DocumentUploadedInItsArchive_IsKeptAndListed()
        {
            SignedIn.RunUi(() =>
            {
                // Set before OpenKlant, so the client form opened afterwards reads the archive
                // setting.
                AppClass.Instance.RegelneefArchief = true;
                int kl_id = Kept(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = "Archief Klant", kl_plaats = "Breda", kl_fi_id = 1 }));
                var edit = OpenKlant(kl_id);
                Tab(edit, "tabDocs");
                const System.Reflection.BindingFlags any = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                // The explorer is a private field of the form, reached through reflection.
                var ctrl = (CtrlDocExplorerV2)typeof(FormKlantEdit).GetField("ctrlDocExplorer", any).GetValue(edit);
                // Gives null until the explorer has loaded its root folder, which is named after
                // the client.
                var root = SignedIn.WaitFor(() => (FolderModel)typeof(CtrlDocExplorerV2).GetField("RootFolder", any).GetValue(ctrl));
                Assert.Equal("Archief Klant", root.fo_name);

                // The add button hands the files chosen in its file dialog to UploadFileList, then reloads (as for a worker's archive).
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + "-offerte.txt");
                // Three bytes, so the stored do_size must be 3.
                System.IO.File.WriteAllBytes(file, new byte[] { 5, 6, 7 });
                // The upload model is a nested type that is not public, so both the list and its
                // item are built through reflection as List<UploadFileModel>.
                var uploadType = typeof(CtrlDocExplorerV2).GetNestedType("UploadFileModel", any);
                // The List<T> made from that type is handled through the non-generic IList to add
                // the item.
                var uploads = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(uploadType));
                object upload = Activator.CreateInstance(uploadType);
                uploadType.GetProperty("Folder").SetValue(upload, root);
                uploadType.GetProperty("FilenameWithPath").SetValue(upload, file);
                uploads.Add(upload);
                // UploadFileList returns a Task. Kept waits for it and rethrows any failure.
                Kept((Task)typeof(CtrlDocExplorerV2).GetMethod("UploadFileList", any).Invoke(ctrl, new object[] { uploads }));
                // Reloading the explorer builds the tree node that is looked up below.
                Kept(ctrl.GetData());

                // The temp name starts with a new GUID, so this lookup by folder and name finds
                // only this upload.
                var kept = Kept(AppRoot.Get<IDocRepo>().GetDocByName(root.fo_id, System.IO.Path.GetFileName(file)));
                Assert.Equal(3, kept.do_size);
                Assert.Equal(root.fo_id, Kept(AppRoot.Get<IKlantRepo>().GetItem(kl_id)).kl_fo_id);
                var tree = (DevExpress.XtraTreeList.TreeList)typeof(CtrlDocExplorerV2).GetField("treeList", any).GetValue(ctrl);
                // The tree is keyed by document id, and each node's record is a FolderDocNode that
                // holds the document.
                Assert.Equal(kept.do_name, ((FolderDocNode)tree.GetDataRecordByNode(SignedIn.WaitFor(() => tree.FindNodeByKeyID(kept.do_id)))).Doc.do_name);
                edit.Close();
            });
        }

        /// <summary>
        /// The KvK link on the client form opens the register check. For the client's number it
        /// shows the stored name in bold and the address lines as HTML.
        /// </summary>
        [Fact]
        public void KvkCheck_FromTheClient_ShowsTheRegisterDataOfTheNumber()
        {
            SignedIn.RunUi(() =>
            {
                int kl_id = Kept(AppRoot.Get<IKlantRepo>().Insert(new KlantModel { kl_naam = "Schilders Blauw", kl_kvk = "30123456", kl_adres = "Kerkstraat", kl_huisnr = "7", kl_postcode = "3511AB", kl_plaats = "Utrecht", kl_fi_id = 1 }));
                var edit = OpenKlant(kl_id);
                // Clicking before the number is loaded would check an empty number, so this waits
                // for it.
                SignedIn.WaitFor(() => Find<Control>(edit, "sleKl_kvk").Text == "30123456" ? "" : null);
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Find<Control>(edit, "lnkKvkOpen"), new object[] { EventArgs.Empty });
                var check = Shown<FormKvkCheck>();
                // The pattern variable holds the label's text; an empty text counts as not loaded,
                // so WaitFor keeps waiting.
                var html = SignedIn.WaitFor(() => Find<Control>(check, "lblHtml").Text is var t && t != "" ? t : null);
                Assert.Contains("<b>Schilders Blauw</b>", html);
                Assert.Contains("Kerkstraat 7", html);
                // The two spaces between postcode and place are part of the expected HTML text.
                Assert.Contains("3511AB  Utrecht", html);
                check.Close();
                edit.Close();
            });
        }

        /// <summary>
        /// Renames a contact person, then opens the person's change history. It expects two
        /// entries: the rename with its old and new value, and the addition.
        /// </summary>
        [Fact]
        public void KlantPersoon_ChangedContactPerson_ShowsTheChangedFieldInItsHistory()
        {
            SignedIn.RunUi(() =>
            {
                var repo = AppRoot.Get<IKlantRepo>();
                int kl_id = Kept(repo.Insert(new KlantModel { kl_naam = "Schilder Bos", kl_fi_id = 1 }));
                Kept(repo.InsertKlantPersoon(new KlantPersoonModel { kp_kl_id = kl_id, kp_naam = "Jan Bos" }));
                var edit = OpenKlant(kl_id);
                Tab(edit, "tabKlantPersoon");
                // Opens the client's only contact person from the grid, so the row can be matched
                // on the client id alone.
                FormKlantPersoonEdit Persoon()
                {
                    Focus(edit, "grdKlantPersoon", Row(edit, "grdKlantPersoon", (KlantPersoonModel p) => p.kp_kl_id == kl_id));
                    Click(edit, "psbKlantPersoonEdit");
                    return Shown<FormKlantPersoonEdit>();
                }
                var persoon = Persoon();
                Type(persoon, "sleKp_Naam", "Jan van den Bos");
                Click(persoon, "psbOk");
                Closed(persoon);

                // Opened again after the save, so the history button shows the logged rename.
                persoon = Persoon();
                Click(persoon, "psbUserLog");
                var log = Shown<FormUserLogReport>();
                // Waits until exactly two history rows are listed. In the asserted order the
                // change comes before the addition.
                var rows = SignedIn.WaitFor(() => Rows(log, "grdMain").Cast<UserLogReportModel>().ToList() is var r && r.Count == 2 ? r : null);
                Assert.Equal(("Contactpersoon", "Jan van den Bos", "kp_naam: Jan Bos -> Jan van den Bos"), (rows[0].ul_changetablenameDesc, rows[0].ul_changerecordDesc, rows[0].ul_changeDesc));
                Assert.Equal(("Jan Bos", "Toegevoegd"), (rows[1].ul_changerecordDesc, rows[1].ul_changeDesc));
                log.Close();
                persoon.Close();
                edit.Close();
            });
        }
    
        /// <summary>
        /// Clears the contact overview's start date and runs its search.
        /// </summary>
        [Fact]
        public void ContactOverview_SearchWithTheStartDateCleared_DoesNotFail()
        {
            SignedIn.RunUi(() =>
            {
                var overzicht = SignedIn.OpenFromMenu<FormContact>("Relaties", "Contactmomenten");
                var start = Find<DevExpress.XtraEditors.BaseEdit>(overzicht, "sleStartDatum");
                // Waits for the default start date, so clearing it is not overwritten when the
                // form loads.
                SignedIn.WaitFor(() => start.EditValue is DateTime ? "" : null);
                // A null value clears a DevExpress editor's EditValue.
                Type(overzicht, "sleStartDatum", null);
                // What the search button runs.
                Kept((Task)typeof(FormContact).GetMethod("GetData", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(overzicht, null));
                overzicht.Close();
            });
        }
    }
}
