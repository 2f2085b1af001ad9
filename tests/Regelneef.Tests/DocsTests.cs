/*
 * Drives the program's forms end to end in a signed-in session, reaching private fields and
 * methods through reflection and answering message boxes with polling timers. Every test runs its
 * body on the UI thread through Run; on failure, Run writes the open forms and the tail of
 * errorlog.txt to the test output and rethrows. SignedIn.WaitFor does all waiting: a lambda
 * returns null until the awaited state is there, and Wait and Repo use the same mechanism for
 * tasks. Tests create their own workers, files and folders under fresh GUID names, then check
 * results both on screen and through the repositories from AppRoot.
 */
using DevExpress.XtraEditors;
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
    /// Tests of one xUnit collection run one after another, never in parallel. These tests need
    /// that, because they share AppClass.Instance, its settings and the open forms.
    /// </summary>
    [Collection("Signed in")]
    public class DocsTests
    {
        /// <summary>
        /// Matches public and private instance members. Field, Call and the direct method lookups
        /// below all use it.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public;

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelled field name ends in a
        /// NullReferenceException here, not in a missing value.
        /// </summary>
        private static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, Any).GetValue(owner);

        /// <summary>A message of the program's string resources (an internal class).</summary>
        private static string Str(string key) =>
            (string)typeof(FormQrDocInfo).Assembly.GetType("Regelneef.RegelneefStrings").GetProperty(key, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        /// <summary>
        /// A method returning a Task is waited for until it completes. A void method makes Invoke
        /// return null, which the ?? turns into an already completed task.
        /// </summary>
        private static void Call(object owner, string method, params object[] args) =>
            Wait((Task)(owner.GetType().GetMethod(method, Any).Invoke(owner, args) ?? Task.CompletedTask));

        /// <summary>
        /// Dump runs before the exception leaves, while the failing forms are still open, and
        /// throw; keeps the original stack trace.
        /// </summary>
        private void Run(Action work) => SignedIn.RunUi(() =>
        {
            try { work(); }
            catch (Exception) { Dump(); throw; }
        });

        private void Dump()
        {
            // One line per open form: type, caption, visibility, disposed state and the texts of
            // its labels. This shows which message box or dialog was left waiting.
            foreach (Form f in Application.OpenForms)
                output.WriteLine(f.GetType().Name + " '" + f.Text + "' visible=" + f.Visible + " disposed=" + f.IsDisposed + ": " + string.Join(" | ", f.Controls.OfType<Label>().Select(c => c.Text)));
            string log = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "errorlog.txt");
            // Writes at most the last 20 lines. Math.Max keeps Skip at zero for shorter logs: 35
            // lines give Skip(15), 12 lines give Skip(0) and all 12.
            if (File.Exists(log)) output.WriteLine(string.Join("\n", File.ReadAllLines(log).Skip(Math.Max(0, File.ReadAllLines(log).Length - 20))));
        }

        /// <summary>
        /// WaitFor yields the task only once it has completed. Wait() then returns at once or
        /// rethrows a fault wrapped in an AggregateException.
        /// </summary>
        private static void Wait(Task task) => SignedIn.WaitFor(() => task.IsCompleted ? task : null).Wait();

        /// <summary>A repository call, waited for while the UI keeps handling its messages.</summary>
        private static T Repo<T>(Func<Task<T>> call)
        {
            // The call is started before waiting, so the request is in flight while WaitFor keeps
            // the UI running. Result returns the value or throws AggregateException if the task
            // faulted.
            Task<T> task = call();
            return SignedIn.WaitFor(() => task.IsCompleted ? task : null).Result;
        }

        /// <summary>Answers the next message box (a plain Form of the DevExpress stand-in) with the given button.</summary>
        private static void Answer(DialogResult result, List<string> seen = null)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // A message box is recognised as a visible form of exactly the base Form type.
                // Subclasses, such as the program's own forms, never match.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == typeof(Form) && f.Visible);
                if (box == null) return;
                // The timer is disposed at the first box found, so one call answers one box only.
                // Answering two boxes takes two calls made before they appear.
                timer.Dispose();
                // Empty label texts are left out, so the recorded text can be compared with a
                // resource string.
                seen?.Add(string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text).Where(t => t != "")));
                // Setting DialogResult on a modally shown form closes it, and ShowDialog returns
                // this value.
                box.DialogResult = result;
            };
            timer.Start();
        }

        private static int NewUzk(string voornaam, string naam, string persnr) =>
            Repo(() => AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_voornaam = voornaam, uk_naam = naam, uk_persnr = persnr }));

        private static string TempFile(string name, byte[] content)
        {
            // Each file gets its own new folder. Tests that point a scan or map path at
            // Path.GetDirectoryName of the file therefore see that one file only.
            string dir = Path.Combine(Path.GetTempPath(), "docs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, name);
            File.WriteAllBytes(file, content);
            return file;
        }

        private readonly Xunit.Abstractions.ITestOutputHelper output;
        public DocsTests(Xunit.Abstractions.ITestOutputHelper output) { this.output = output; }

        [Fact]
        public void QrDocInfo_AddedCode_IsKeptAndListed()
        {
            Run(() =>
            {
                var list = SignedIn.OpenFromMenu<FormQrDocInfo>("Documenten", "QR documentinfo");
                // The handler is registered before psbNew is clicked, so it fills and confirms the
                // edit form as soon as the form is shown.
                SignedIn.WhenShown<FormQrDocInfoEdit>(edit =>
                {
                    Field<TextEdit>(edit, "sleDi_code").EditValue = "LOON";
                    Field<TextEdit>(edit, "sleDi_targetname").EditValue = @"Loonstroken\2026";
                    edit.ValidateChildren();    // as leaving the editors for the button does
                    Field<Button>(edit, "psbOk").PerformClick();
                });
                Field<Button>(list, "psbNew").PerformClick();
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvMain");
                // Searches every row handle from 0 to RowCount - 1 for the new code, not a fixed
                // position, and polls until the reloaded grid holds it.
                var shown = SignedIn.WaitFor(() => Enumerable.Range(0, grid.RowCount).Select(h => grid.GetRow(h)).OfType<QrDocInfoModel>().FirstOrDefault(m => m.di_code == "LOON"));
                Assert.Equal(@"Loonstroken\2026", shown.di_targetname);
                // Checks the repository list too, so the entry must have reached the backend and
                // not only the grid.
                Assert.Contains(Repo(() => AppRoot.Get<IQrDocInfoRepo>().GetList()), m => m.di_code == "LOON" && m.di_targetname == @"Loonstroken\2026");
                list.Close();
            });
        }

        [Fact]
        public void QrDocInfo_BadTargetName_GivesTheCodesMessageAndIsNotKept()
        {
            Run(() =>
            {
                SignedIn.Shell();
                // The edit form is built and shown directly, parented to the shell, without going
                // through the list form.
                var edit = new FormQrDocInfoEdit { MainId = -1 };
                edit.SetTarget(AppClass.Instance.FormAppShellInstance, null);
                edit.Show();
                SignedIn.WaitFor(() => edit.Visible ? edit : null);
                var messages = new List<string>();
                // Three inputs: a pipe in the code, a forward slash in the target, and a target
                // ending in a backslash. The first must give the pipe message, the other two the
                // target-name message.
                foreach (var (code, target) in new[] { ("A|B", @"Map"), ("SLASH", "Map/Sub"), ("BACK", @"Map\") })
                {
                    Field<TextEdit>(edit, "sleDi_code").EditValue = code;
                    Field<TextEdit>(edit, "sleDi_targetname").EditValue = target;
                    // Armed before the click, because a modal box shown from the click handler
                    // would otherwise block the test with nobody to answer it.
                    Answer(DialogResult.OK, messages);
                    Field<Button>(edit, "psbOk").PerformClick();
                    SignedIn.WaitFor(() => messages.Count > 0 ? messages : null);
                    Assert.Equal(code == "A|B" ? Str("FormQrDocInfoEdit_PipeNietToegestaan") : Str("FormQrDocInfoEdit_DoelnaamIncorrect"), messages.Single());
                    // Cleared so that Single in the next round sees only that round's message.
                    messages.Clear();
                }
                // Neither rejected target name may have been saved to the backend.
                Assert.DoesNotContain(Repo(() => AppRoot.Get<IQrDocInfoRepo>().GetList()), m => m.di_code == "SLASH" || m.di_code == "BACK");
                Answer(DialogResult.Yes);   // really cancel the entry
                edit.Close();
            });
        }

        [Fact]
        public void DocArchive_UploadedDoc_IsKeptListedDownloadedAndRenamed()
        {
            Run(() =>
            {
                SignedIn.Shell();
                AppClass.Instance.RegelneefArchief = true;
                // The worker is created before the archive opens, so the archive has a root folder
                // for it.
                int ukId = NewUzk("Anna", "Archief", "P200");
                // The branch rights are read as the worker list reads them when it opens.
                Repo(() => AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());
                string file = TempFile("contract.txt", new byte[] { 1, 2, 3, 4 });
                var opened = AppFunctions.UzkMultiArchive(new List<int> { ukId }, Screen.PrimaryScreen);
                var form = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormDocExplorerV2>().FirstOrDefault(f => f.Visible));
                var ctrl = Field<CtrlDocExplorerV2>(form, "ctrlDocExplorer");
                // RootFolder is set only after the control has loaded, so it is polled. Its name
                // is built from the worker's first name and surname.
                var root = SignedIn.WaitFor(() => Field<FolderModel>(ctrl, "RootFolder"));
                Assert.Equal("Anna Archief", root.fo_name);

                // The add button hands the files chosen in its file dialog to UploadFileList, then reloads.
                Type uploadType = typeof(CtrlDocExplorerV2).GetNestedType("UploadFileModel", BindingFlags.NonPublic);
                // UploadFileModel is a private nested type, so a List of it is made through
                // MakeGenericType and filled with an instance built by Activator.
                var uploads = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(uploadType));
                object upload = Activator.CreateInstance(uploadType);
                uploadType.GetProperty("Folder").SetValue(upload, root);
                uploadType.GetProperty("FilenameWithPath").SetValue(upload, file);
                uploads.Add(upload);
                Call(ctrl, "UploadFileList", uploads);
                Call(ctrl, "GetData");

                var docRepo = AppRoot.Get<IDocRepo>();
                DocModel kept = Repo(() => docRepo.GetDocByName(root.fo_id, "contract.txt"));
                // 4 is the number of bytes TempFile wrote.
                Assert.Equal(4, kept.do_size);
                var tree = Field<DevExpress.XtraTreeList.TreeList>(ctrl, "treeList");
                // FindNodeByKeyID is polled until the reloaded tree has a node for the new
                // document id, and that node must carry the uploaded name.
                Assert.Equal("contract.txt", ((FolderDocNode)tree.GetDataRecordByNode(SignedIn.WaitFor(() => tree.FindNodeByKeyID(kept.do_id)))).Doc.do_name);

                string target = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
                // Downloads through the URL the repository gives for the document's guid. The
                // saved file must hold the same four bytes.
                Wait(DocHelpers.DownloadFile(target, Repo(() => docRepo.GetDownloadUrl(kept.do_guid)), kept.do_name));
                Assert.Equal(new byte[] { 1, 2, 3, 4 }, File.ReadAllBytes(target));

                // Renamed through the rename button and its modal FormDocRename (only the base name is edited).
                tree.FocusedNode = tree.FindNodeByKeyID(kept.do_id);
                var messages = new List<string>();
                // The handler first presses OK with the name unchanged, which must raise exactly
                // one message and keep the dialog open. It then types the new base name and
                // presses OK again.
                SignedIn.WhenShown<FormDocRename>(rename =>
                {
                    Answer(DialogResult.OK, messages);
                    Field<Button>(rename, "psbOk").PerformClick();  // the name left unchanged
                    // Blocks inside the handler until the first message is recorded, so the second
                    // OK comes only after that box is answered.
                    SignedIn.WaitFor(() => messages.FirstOrDefault());
                    // Only the base name is typed. The stored name gets the .txt extension, as the
                    // lookup of arbeidscontract.txt below shows.
                    SignedIn.Type(Field<TextEdit>(rename, "sleNewName"), "arbeidscontract");
                    Field<Button>(rename, "psbOk").PerformClick();
                });
                Field<Button>(ctrl, "psbRename").PerformClick();
                // Waits until no rename dialog is visible. The empty string is the non-null value
                // that ends the wait.
                SignedIn.WaitFor(() => Application.OpenForms.OfType<FormDocRename>().Any(f => f.Visible) ? null : "");
                // Polled because the new name may reach the backend after the dialog closes. An
                // unchanged do_id shows a rename, not a new document.
                DocModel renamed = SignedIn.WaitFor(() => Repo(() => docRepo.GetDocByName(root.fo_id, "arbeidscontract.txt")));
                Assert.Equal(kept.do_id, renamed.do_id);
                Assert.Equal(Str("FormDocRename_BestNaamNietVeranderd"), messages.Single());
                // The ?. covers a moment during the reload when the node is not yet there.
                SignedIn.WaitFor(() => ((FolderDocNode)tree.GetDataRecordByNode(tree.FindNodeByKeyID(kept.do_id)))?.Doc.do_name == "arbeidscontract.txt" ? "" : null);
                form.Close();
            });
        }

        /// <summary>
        /// Yields every control below parent, depth first, each control before its own children.
        /// </summary>
        private static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>Closes every message box that shows up until stopped, keeping their texts.</summary>
        private static Timer CloseBoxes(List<string> seen, DialogResult result = DialogResult.OK)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The DialogResult None filter skips boxes already answered but not yet closed, so
                // no text is counted twice. ToList copies OpenForms first, because closing boxes
                // changes that collection during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType() == typeof(Form) && f.Visible && f.DialogResult == DialogResult.None).ToList())
                {
                    seen.Add(string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text).Where(t => t != "")));
                    box.DialogResult = result;
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void DocBulkDownload_ChosenWorker_DocumentsLandInTheChosenFolder()
        {
            Run(() =>
            {
                SignedIn.Shell();
                AppClass.Instance.RegelneefArchief = true;
                int ukId = NewUzk("Dirk", "Bulk", "P400");
                // GetScanManUzkListByUzk returns one entry for the single worker asked for. Its
                // fo_id is the folder the document is created in.
                int root = Repo(() => AppRoot.Get<IUzkRepo>().GetScanManUzkListByUzk(new List<int> { ukId })).Single().fo_id;
                Repo(() => AppRoot.Get<IDocRepo>().CreateDoc(new DocCreateModel { do_fo_id = root, do_name = "loonstrook.txt", do_size = 3, do_datetime = new DateTime(2026, 1, 2), do_image = new byte[] { 7, 8, 9 } }));
                string target = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "docs-" + Guid.NewGuid().ToString("N"))).FullName;
                AppClass.Instance.UserPreferences.FormDocBulkDownload_Path = target;   // the folder chosen last time

                var settings = SignedIn.OpenFromMenu<FormSettings>("Beheer", "Instellingen");
                var bulk = Field<Button>(settings, "psbDocBulkDownload");
                ((TabControl)bulk.Parent.Parent).SelectedTab = (TabPage)bulk.Parent;   // the Bestanden tab
                bulk.PerformClick();
                var form = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormDocBulkDownload>().FirstOrDefault(f => f.Visible));
                var ctrl = SignedIn.WaitFor(() => Field<CtrlDocBulkDownload>(form, "ctrlUzk"));
                // psbDownload becoming enabled marks the end of the investigation. The worker's
                // row is then found by its EntId, which is read through reflection.
                Field<Button>(ctrl, "psbInvestigate").PerformClick();
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(ctrl, "grvMain");
                object row = SignedIn.WaitFor(() => Field<Button>(ctrl, "psbDownload").Enabled
                    ? Enumerable.Range(0, grid.RowCount).Select(grid.GetRow).FirstOrDefault(r => (int)r.GetType().GetProperty("EntId").GetValue(r) == ukId) : null);
                grid.ClearSelection();
                // The selection is cleared first, so only this worker's row is downloaded,
                // whatever other rows the grid holds.
                grid.SelectRow(Enumerable.Range(0, grid.RowCount).Single(h => grid.GetRow(h) == row));

                var messages = new List<string>();
                SignedIn.WhenShown<Form>(dialog =>     // Mono's folder dialog: the last folder is selected, OK takes it
                    All(dialog).OfType<Button>().First(b => b.DialogResult == DialogResult.OK || b.Text == "OK").PerformClick());
                Field<Button>(ctrl, "psbDownload").PerformClick();
                // Records every box text, including the final count message, until disposed.
                var boxes = CloseBoxes(messages);
                // Formatted from the same resource with 1 and 1, so the wait matches the exact
                // text shown when the single document is done.
                string done = string.Format(Str("CtrlDocBulkDownload_0_van_1_bestandengedownload"), 1, 1);
                SignedIn.WaitFor(() => messages.FirstOrDefault(m => m == done));
                boxes.Dispose();
                // Single also proves that exactly one file was written anywhere under target.
                string file = Directory.GetFiles(target, "*", SearchOption.AllDirectories).Single();
                // Only the last two path parts are compared, because the path is cut after the
                // file's grandparent folder. target\Bulk\loonstrook.txt and any deeper layout
                // ending in Bulk\loonstrook.txt both give Bulk\loonstrook.txt.
                Assert.Equal(Path.Combine("Bulk", "loonstrook.txt"), file.Substring(Path.GetDirectoryName(Path.GetDirectoryName(file)).Length + 1));
                Assert.Equal(new byte[] { 7, 8, 9 }, File.ReadAllBytes(file));
                form.Close();
                settings.Close();
            });
        }

        [Fact]
        public void DocExternImport_WorkersMapOnDisk_IsTransferredIntoTheArchive()
        {
            Run(() =>
            {
                SignedIn.Shell();
                AppClass.Instance.RegelneefArchief = true;
                // map is the new folder holding id.txt with its two bytes. The current base path
                // is kept so it can be restored afterwards.
                string map = Path.GetDirectoryName(TempFile("id.txt", new byte[] { 4, 2 })), basePath = AppClass.Instance.AppSet.se_uzkbasepath;
                AppClass.Instance.AppSet.se_uzkbasepath = Path.GetDirectoryName(map);   // the old archive's base folder
                // uk_map holds only the folder name, which is looked up under the base path set
                // above.
                int ukId = Repo(() => AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_voornaam = "Fenna", uk_naam = "Map", uk_persnr = "P700", uk_map = Path.GetFileName(map) }));
                int root = Repo(() => AppRoot.Get<IUzkRepo>().GetScanManUzkListByUzk(new List<int> { ukId })).Single().fo_id;
                // A second worker's map holds 3 GB (a sparse file): its size is counted beyond what an int holds.
                string bigFile = TempFile("scan.tif", new byte[0]);
                // SetLength extends the file to 3 << 30 = 3,221,225,472 bytes without writing
                // them. That is above int.MaxValue, 2,147,483,647.
                using (var big = File.OpenWrite(bigFile)) big.SetLength(3L << 30);
                // TempFile puts this folder beside map under the temp path, so the base path set
                // above covers both workers.
                int bigId = Repo(() => AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_voornaam = "Gijs", uk_naam = "Groot", uk_persnr = "P701", uk_map = Path.GetFileName(Path.GetDirectoryName(bigFile)) }));

                var settings = SignedIn.OpenFromMenu<FormSettings>("Beheer", "Instellingen");
                var transfer = Field<Button>(settings, "psbDocTransfer");
                ((TabControl)transfer.Parent.Parent).SelectedTab = (TabPage)transfer.Parent;   // the Bestanden tab
                transfer.PerformClick();
                var form = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormDocExternImport>().FirstOrDefault(f => f.Visible));
                var ctrl = SignedIn.WaitFor(() => Field<CtrlDocTransfer>(form, "ctrlUzk"));
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(ctrl, "grvMain");
                // The first investigation is started only once its button is enabled.
                SignedIn.WaitFor(() => Field<Button>(ctrl, "psbInvestigateAll").Enabled ? ctrl : null);
                var boxes = CloseBoxes(new List<string>());     // maps of other workers not found
                Field<Button>(ctrl, "psbInvestigateAll").PerformClick();
                // psbUpload becoming enabled marks the end of the investigation of all workers.
                SignedIn.WaitFor(() => Field<Button>(ctrl, "psbUpload").Enabled ? ctrl : null);
                var row = ctrl.List.Single(m => m.EntId == ukId);
                // One source file and none yet in the archive for the worker whose map holds
                // id.txt.
                Assert.Equal((1, 0), (row.FilesSource, row.FilesTarget));
                var bigRow = ctrl.List.Single(m => m.EntId == bigId);
                Assert.Equal((1, DocTransferStatus.TargetIsLeeg), (bigRow.FilesSource, bigRow.Status));
                // The size must arrive as the exact long value. A count kept in an int could not
                // hold 3,221,225,472.
                Assert.Equal(3L << 30, bigRow.FilesizeSource);
                // Deleted once counted, so the large file does not stay in the temp folder.
                File.Delete(bigFile);
                grid.ClearSelection();
                grid.SelectRow(Enumerable.Range(0, grid.RowCount).Single(h => grid.GetRow(h) == row));
                Field<Button>(ctrl, "psbUpload").PerformClick();
                // Polls the same row object until its FilesTarget rises to 1 after the upload.
                SignedIn.WaitFor(() => row.FilesTarget == 1 ? row : null);
                boxes.Dispose();
                DocModel kept = Repo(() => AppRoot.Get<IDocRepo>().GetDocByName(root, "id.txt"));
                // 2 is the byte count of id.txt, now stored in the worker's archive.
                Assert.Equal(2, kept.do_size);
                AppClass.Instance.AppSet.se_uzkbasepath = basePath;
                form.Close();
                settings.Close();
            });
        }

        [Fact]
        public void DocLink_CheckedDocument_IsLinkedToTheCertificateAndCounted()
        {
            Run(() =>
            {
                SignedIn.Shell();
                AppClass.Instance.RegelneefArchief = true;
                int ukId = NewUzk("Cor", "Certi", "P500");
                int root = Repo(() => AppRoot.Get<IUzkRepo>().GetScanManUzkListByUzk(new List<int> { ukId })).Single().fo_id;
                var docRepo = AppRoot.Get<IDocRepo>();
                int doId = Repo(() => docRepo.CreateDoc(new DocCreateModel { do_fo_id = root, do_name = "vca.pdf", do_size = 1, do_image = new byte[] { 1 } })).do_id;
                int ucId = Repo(() => AppRoot.Get<IUzkRepo>().InsertUzkCerti(new UzkCertiModel { uc_uk_id = ukId, uc_nr = "VCA-1" }));

                // Opens the certificate's edit form and returns the open button of its
                // document-link control once that control has resolved the worker. It is used
                // twice: before linking, and after closing, to read the count again.
                Button OpenCertificate(out FormUzkCertiEdit edit)
                {
                    edit = new FormUzkCertiEdit { MainId = ucId };
                    edit.SetTarget(AppClass.Instance.FormAppShellInstance, null);
                    edit.Show();
                    var button = Field<CtrlDocLinkButton>(edit, "psbDocLink_Cert");
                    // LazyRootByUzkId is filled after the form is shown, so it is polled until it
                    // equals the worker's id.
                    SignedIn.WaitFor(() => button.LazyRootByUzkId == ukId ? button : null);
                    return Field<Button>(button, "psbOpen");
                }
                var open = OpenCertificate(out var edit);
                // The button text is the number of documents linked, 0 before any link.
                Assert.Equal("0", open.Text);
                open.PerformClick();
                var form = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormDocLinkExplorer>().FirstOrDefault(f => f.Visible));
                var tree = Field<DevExpress.XtraTreeList.TreeList>(form.Explorer, "treeList");
                SignedIn.WaitFor(() => Field<FolderModel>(form.Explorer, "RootFolder"));
                Field<ToggleSwitch>(form.Explorer, "togShowAll").IsOn = true;     // all documents, not only the linked ones
                // Checking the document's node links it. LinkCount reaching 1 confirms the link
                // was made before the explorer closes.
                SignedIn.WaitFor(() => tree.FindNodeByKeyID(doId)).Checked = true;
                SignedIn.WaitFor(() => form.Explorer.LinkCount == 1 ? form : null);
                Field<Button>(form, "psbClose").PerformClick();
                SignedIn.WaitFor(() => open.Text == "1" ? open : null);
                // The backend count for the link type UZKCERTI_CERT and this certificate id must
                // agree with the button.
                Assert.Equal(1, Repo(() => docRepo.GetFolderLinkCount(root, "UZKCERTI_CERT", ucId)));
                edit.Close();
                Assert.Equal("1", OpenCertificate(out edit).Text);   // the count the backend keeps, shown again
                edit.Close();
            });
        }

        /// <summary>
        /// Builds a PDF with one page per argument. null gives a blank page; any other string gives
        /// a page with that string as a 300 by 300 QR code, drawn 200 by 200 at 50, 50.
        /// </summary>
        private static byte[] PdfWithQrPages(params string[] pageCodes)
        {
            var doc = new PdfSharp.Pdf.PdfDocument();
            foreach (string code in pageCodes)
            {
                var page = doc.AddPage();
                if (code == null) continue;
                var qr = new ZXing.BarcodeWriter { Format = ZXing.BarcodeFormat.QR_CODE, Options = new ZXing.Common.EncodingOptions { Width = 300, Height = 300 } }.Write(code);
                var jpeg = new MemoryStream();
                qr.Save(jpeg, System.Drawing.Imaging.ImageFormat.Jpeg);
                // Rewound after saving, so XImage.FromStream reads the JPEG from its start.
                jpeg.Position = 0;
                using (var gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(page))
                    gfx.DrawImage(PdfSharp.Drawing.XImage.FromStream(jpeg), 50, 50, 200, 200);
            }
            var result = new MemoryStream();
            doc.Save(result);
            return result.ToArray();
        }

        [Fact]
        public void PdfSplitter_ScanWithQrPages_IsSplitIntoDocumentsPerCode()
        {
            Run(() =>
            {
                int ukId = NewUzk("Bram", "Scan", "P300");
                // Pages 1 and 3 are blank, page 2 carries the CONTRACT code and page 4 the ID
                // code. Each code has the form UK|id|persnr|type.
                string scan = TempFile("scan.pdf", PdfWithQrPages(null, $"UK|{ukId}|P300|CONTRACT", null, $"UK|{ukId}|P300|ID"));
                // The scan path points at the file's own new folder, so the scan list holds
                // exactly this file.
                AppClass.Instance.UserSet.us_scanpath = Path.GetDirectoryName(scan);
                var scanMan = SignedIn.OpenFromMenu<FormScanMan>("Documenten", "Scanverdeler");
                var files = Field<DevExpress.XtraGrid.Views.Grid.GridView>(scanMan, "grvFiles");
                SignedIn.WaitFor(() => files.RowCount == 1 ? files : null);
                files.FocusedRowHandle = 0;
                // The grid's choose handler is invoked directly with a null sender, which opens
                // the splitter for the focused row.
                scanMan.GetType().GetMethod("grdFiles_OurChoose", Any).Invoke(scanMan, new object[] { null, EventArgs.Empty });

                var splitter = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormPdfSplitter>().FirstOrDefault(f => f.Visible));
                var psbSplit = Field<Button>(splitter, "psbSplit");
                var parts = Field<PdfSplitter>(splitter, "ps").SplitList;
                // A worker's name comes in after the page's code (looked up per code).
                SignedIn.WaitFor(() => parts.Count > 0 && parts.All(p => p.pageCount > 0 && !(p.subject == null && p.qrInfo?.Raw?.StartsWith("UK|") == true)) ? parts : null);
                // A leading blank page forms its own part with an unknown subject. Each code page
                // starts a part that runs until the next code page, so blank page 3 joins page 2
                // and page 4 stands alone.
                Assert.Equal(new[] { (1, 1, SoltaZaStrings.Onbekend), (2, 3, "Bram Scan"), (4, 4, "Bram Scan") }, parts.Select(p => (p.pageStart, p.pageEnd, p.subject ?? p.qrInfo.Raw)));

                Answer(DialogResult.Yes);   // delete the source
                Answer(DialogResult.No);    // archive later
                psbSplit.PerformClick();
                SignedIn.WaitFor(() => splitter.IsDisposed || !splitter.Visible ? splitter : null);
                string dir = Path.GetDirectoryName(scan);
                // Each part file is named after its first page, with three digits and an
                // upper-case PDF extension. The source is gone because its deletion was answered
                // Yes.
                Assert.Equal(new[] { "scan_001.PDF", "scan_002.PDF", "scan_004.PDF" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
                // scan_002.PDF holds the two pages 2 and 3.
                Assert.Equal(2, PdfSharp.Pdf.IO.PdfReader.Open(Path.Combine(dir, "scan_002.PDF"), PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).PageCount);
                // The scan list reloads to show the three new files.
                SignedIn.WaitFor(() => files.RowCount == 3 ? files : null);
                scanMan.Close();
            });
        }

        [Fact]
        public void PdfAutoArchive_SplitScan_IsArchivedInTheWorkersArchiveWithItsDocType()
        {
            Run(() =>
            {
                AppClass.Instance.RegelneefArchief = true;
                int ukId = NewUzk("Els", "Auto", "P600");
                // A single page with document type UZK_ID, so the split yields one part.
                string scan = TempFile("paspoort.pdf", PdfWithQrPages($"UK|{ukId}|P600|UZK_ID"));
                AppClass.Instance.UserSet.us_scanpath = Path.GetDirectoryName(scan);
                var scanMan = SignedIn.OpenFromMenu<FormScanMan>("Documenten", "Scanverdeler");
                var files = Field<DevExpress.XtraGrid.Views.Grid.GridView>(scanMan, "grvFiles");
                SignedIn.WaitFor(() => files.RowCount == 1 ? files : null);
                files.FocusedRowHandle = 0;
                scanMan.GetType().GetMethod("grdFiles_OurChoose", Any).Invoke(scanMan, new object[] { null, EventArgs.Empty });
                var splitter = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormPdfSplitter>().FirstOrDefault(f => f.Visible));
                var parts = Field<PdfSplitter>(splitter, "ps").SplitList;
                SignedIn.WaitFor(() => parts.Count > 0 && parts.All(p => p.pageCount > 0) ? parts : null);

                var boxes = CloseBoxes(new List<string>(), DialogResult.Yes);   // delete the source, archive now
                Field<Button>(splitter, "psbSplit").PerformClick();
                // The boxes timer keeps running until the archive form is visible, so every
                // question before it is answered Yes.
                var archive = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormPdfAutoArchive>().FirstOrDefault(f => f.Visible));
                boxes.Dispose();
                var psbArchive = Field<Button>(archive, "psbArchive");
                SignedIn.WaitFor(() => psbArchive.Enabled ? psbArchive : null);
                psbArchive.PerformClick();
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(archive, "grvMain");
                // The first row's Status text must equal the archived message from the resources.
                SignedIn.WaitFor(() => (string)grid.GetRowCellValue(0, "Status") == Str("FormPdfAutoArchive_Gearchiveerd") ? grid : null);

                int root = Repo(() => AppRoot.Get<IUzkRepo>().GetScanManUzkListByUzk(new List<int> { ukId })).Single().fo_id;
                Assert.NotNull(Repo(() => AppRoot.Get<IDocRepo>().GetDocByName(root, "paspoort_001.PDF")));
                // The document counts once for link type UZK_ID and the worker's id, the type
                // coded on the page.
                Assert.Equal(1, Repo(() => AppRoot.Get<IDocRepo>().GetFolderLinkCount(root, "UZK_ID", ukId)));
                Assert.Empty(Directory.GetFiles(Path.GetDirectoryName(scan)));   // moved out of the scan folder
                archive.Close();
                scanMan.Close();
            });
        }

        [Fact]
        public void SendToRelatedDb_ChosenFile_ArrivesInTheImportInbox()
        {
            Run(() =>
            {
                SignedIn.Shell();
                // A related database is created first, so the form's lookup has an entry to choose
                // by its id.
                int rdId = Repo(() => AppRoot.Get<IDiversenRepo>().InsertRelatedDb(new RelatedDbModel { rd_desc = "Zuster Deventer", rd_apikey = "rn_deventer_1" }));
                string file = TempFile("rekenplaat.xlsx", new byte[] { 5, 6 });
                SignedIn.WhenShown<FormSendToRelatedDb>(send =>
                {
                    var db = Field<LookUpEdit>(send, "cmbDb");
                    // Waits for cmbDb to hold a non-null value before rdId is set.
                    SignedIn.WaitFor(() => db.EditValue);
                    db.EditValue = rdId;
                    // Only the base name is typed. The stored name gets the .xlsx extension of the
                    // chosen file, as the lookup below shows.
                    SignedIn.Type(Field<TextEdit>(send, "sleFileNameBase"), "rekenplaat week 2");
                    Field<Button>(send, "psbSend").PerformClick();
                });
                // FormTest's development button (opened from FormAbout) opens it with the file its open-file dialog chose;
                // Mono's file dialog hangs now and then, so the form is opened as that button does, with SetFile.
                var form = new FormSendToRelatedDb();
                form.SetTarget(AppClass.Instance.FormAppShellInstance, null);
                form.IsModal = true;
                form.SetFile(file, File.ReadAllBytes(file));
                // Show returns a Task, which is waited for. The handler registered above fills the
                // form and presses send once the form is shown.
                Wait(form.Show());
                // Looks among the documents of the ImportFilesUzk special folder and polls until
                // one has the new name.
                var kept = SignedIn.WaitFor(() => Repo(() => AppRoot.Get<IDocRepo>().GetDocs(new DocRepoGetDocsCriteria { FolderSpecialId = (int)FolderSpecialEnum.ImportFilesUzk }))
                    .FirstOrDefault(d => d.do_name == "rekenplaat week 2.xlsx"));
                // The content is fetched over HTTP from the download URL and must equal the two
                // bytes sent.
                Assert.Equal(new byte[] { 5, 6 }, Repo(() => new System.Net.Http.HttpClient().GetByteArrayAsync(Repo(() => AppRoot.Get<IDocRepo>().GetDownloadUrl(kept.do_guid)))));
            });
        }

        [Fact]
        public void SignRequest_SentDocument_IsKeptListedAndDownloaded()
        {
            Run(() =>
            {
                var list = SignedIn.OpenFromMenu<FormSignRequest>("Communicatie", "Ondertekening");
                // A blank one-page PDF serves as the document to sign.
                string pdf = TempFile("arbeidsovereenkomst.pdf", PdfWithQrPages((string)null));
                SignedIn.WhenShown<FormSignRequestNew>(form =>
                {
                    form.SetFile(pdf);
                    form.SetReceiver("anna@voorbeeld.test", "Anna Archief");
                    Field<TextEdit>(form, "sleSubject").EditValue = "Contract";
                    Field<Button>(form, "psbSendRequest").PerformClick();
                });
                Field<Button>(list, "psbNew").PerformClick();
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvMain");
                var shown = SignedIn.WaitFor(() => Enumerable.Range(0, grid.RowCount).Select(h => grid.GetRow(h)).OfType<SignRequestClientModel>().FirstOrDefault(m => m.sr_subject == "Contract"));
                Assert.Equal("arbeidsovereenkomst.pdf", shown.sr_docname);
                // Checks both the signers and their order: first the fixed sender address, then
                // the receiver given to SetReceiver.
                Assert.Equal(new[] { "beheerder@regelneef.test", "anna@voorbeeld.test" }, shown.Signers.Select(s => s.si_email));
                // The download of filetype D must hold exactly the PDF bytes that were sent.
                byte[] kept = Repo(() => AppRoot.Get<ISignRequestRepo>().DownloadFile(shown.Downloads.Single(d => d.filetype == "D").uid));
                Assert.Equal(File.ReadAllBytes(pdf), kept);
                list.Close();
            });
        }

        [Fact]
        public void SignRequest_ReceiverPlacesSignatureWithSms_IsKeptAsNeedingTheSignature()
        {
            Run(() =>
            {
                var list = SignedIn.OpenFromMenu<FormSignRequest>("Communicatie", "Ondertekening");
                string pdf = TempFile("huurcontract.pdf", PdfWithQrPages((string)null));
                SignedIn.WhenShown<FormSignRequestNew>(form =>
                {
                    form.SetFile(pdf);
                    form.SetReceiver("bert@voorbeeld.test", "Bert Bewoner");
                    Field<TextEdit>(form, "sleSubject").EditValue = "Huurcontract";
                    // The sign-type box is set to 11. The test then expects si_signneeded to be
                    // set for this receiver.
                    Field<BaseEdit>(form, "cmbReceiverSignType").EditValue = 11;
                    Field<Button>(form, "psbSendRequest").PerformClick();
                });
                Field<Button>(list, "psbNew").PerformClick();
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvMain");
                var shown = SignedIn.WaitFor(() => Enumerable.Range(0, grid.RowCount).Select(h => grid.GetRow(h)).OfType<SignRequestClientModel>().FirstOrDefault(m => m.sr_subject == "Huurcontract"));
                Assert.True(shown.Signers.Single(s => s.si_email == "bert@voorbeeld.test").si_signneeded);
                list.Close();
            });
        }

        [Fact]
        public void SignRequestNew_SameSenderAndReceiver_GivesTheCodesMessage()
        {
            Run(() =>
            {
                SignedIn.Shell();
                var form = new FormSignRequestNew();
                form.SetTarget(AppClass.Instance.FormAppShellInstance, null);
                Wait(form.Show());
                form.SetFile(TempFile("brief.pdf", PdfWithQrPages((string)null)));
                // The receiver is the user's own address in upper case, so the check must treat
                // addresses that differ only in case as equal.
                form.SetReceiver(AppClass.Instance.UserSet.us_email.ToUpper(), "Ikzelf");
                var messages = new List<string>();
                Answer(DialogResult.OK, messages);
                Field<Button>(form, "psbSendRequest").PerformClick();
                // Polls until the box's text is recorded, then compares it with the resource
                // message.
                Assert.Equal(Str("FormSignRequestNew_BeideEmailGelijk"), SignedIn.WaitFor(() => messages.FirstOrDefault()));
                form.Close();
            });
        }

        /// <summary>The worker list, searched on a surname, with all its rows selected; the multi-archive button then clicked.</summary>
        private static FormUzk ClickMultiArchive(string naam, int count)
        {
            var list = SignedIn.OpenFromMenu<FormUzk>("Uitzendkrachten", "Uitzendkrachten");
            var grid = Field<DevExpress.XtraGrid.GridControl>(list, "grdMain");
            var grv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvMain");
            // The grid's rows, read from its DataSource; an unbound grid gives an empty array.
            object[] Rows() => (grid.DataSource as IEnumerable)?.Cast<object>().ToArray() ?? new object[0];
            // Rows are dictionaries keyed by column name. Found holds when exactly count rows
            // remain and every one has the searched surname.
            bool Found() => Rows().Length == count && Rows().All(r => Convert.ToString(((IDictionary<string, object>)r)["uk_naam"]) == naam);
            // First waits for the list's own load to show rows, so the search is not overtaken by
            // it at once.
            SignedIn.WaitFor(() => Rows().Length > 0 ? "" : null);
            Field<BaseEdit>(list, "sleNaam").EditValue = naam;
            for (int i = 0; !Found(); i++)     // a load the list started itself may end after the search: search again
            {
                Field<Button>(list, "psbSearch").PerformClick();
                // A failed short wait is swallowed for rounds 0 to 4. At i = 5 the exception
                // passes the filter and ends the test, so there are at most six searches.
                try { SignedIn.WaitFor(() => Found() ? "" : null, 3); }
                catch (Exception) when (i < 5) { }
            }
            // Selects handles 0 to count - 1. After Found, these are exactly the searched rows.
            for (int i = 0; i < count; i++) grv.SelectRow(i);
            Field<Button>(list, "psbUzkMultiFiles").PerformClick();
            return list;
        }

        [Fact]
        public void UzkMultiDoc_SelectedWorkers_ListsTheDocumentsOfEachArchive()
        {
            Run(() =>
            {
                SignedIn.Shell();
                AppClass.Instance.RegelneefArchief = true;
                var docRepo = AppRoot.Get<IDocRepo>();
                foreach (var (voornaam, doc) in new[] { ("Ada", "id-ada.pdf"), ("Bert", "id-bert.pdf") })
                {
                    // Both workers share the surname the list search filters on, each with its own
                    // personnel number and document.
                    int ukId = Repo(() => AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_fi_id = 1, uk_voornaam = voornaam, uk_naam = "Multidoc", uk_persnr = "P8" + voornaam }));
                    int root = Repo(() => AppRoot.Get<IUzkRepo>().GetScanManUzkListByUzk(new List<int> { ukId })).Single().fo_id;
                    Repo(() => docRepo.CreateDoc(new DocCreateModel { do_fo_id = root, do_name = doc, do_size = 2, do_image = new byte[] { 5, 6 } }));
                }
                var list = ClickMultiArchive("Multidoc", 2);
                var form = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormUzkMultiDoc>().FirstOrDefault(f => f.Visible));
                var grv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grvMain");
                // Sorted by document name, so the comparison does not depend on the grid's order.
                var rows = SignedIn.WaitFor(() => grv.RowCount == 2 ? Enumerable.Range(0, 2).Select(h => (UzkMultiDocModel)grv.GetRow(h)).OrderBy(m => m.do_name).ToList() : null);
                Assert.Equal(new[] { ("Ada Multidoc", "P8Ada", "id-ada.pdf"), ("Bert Multidoc", "P8Bert", "id-bert.pdf") }, rows.Select(m => (m.uk_naam, m.uk_persnr, m.do_name)));
                // The caption carries the number of workers, 2.
                Assert.Equal(string.Format(Str("FormUzkMultiDoc_ArchiefVan_0_Uzk"), 2), form.Text);
                form.Close();
                list.Close();
            });
        }

        [Fact]
        public void UzkMultiFiles_SelectedWorkers_ListsTheFilesOfEachMapAndCountsTheMissing()
        {
            Run(() =>
            {
                SignedIn.Shell();
                // The archive switch and both map settings are saved here and restored in finally,
                // so later tests get them back even when an assertion fails.
                bool archief = AppClass.Instance.RegelneefArchief, useMap = AppClass.Instance.AppSet.se_useuzkmap;
                string basePath = AppClass.Instance.AppSet.se_uzkbasepath;
                string map = Path.GetDirectoryName(TempFile("loonstrook.txt", new byte[] { 1, 2, 3 }));
                try
                {
                    AppClass.Instance.RegelneefArchief = false;     // the workers' maps on disk instead of the archive
                    AppClass.Instance.AppSet.se_useuzkmap = true;
                    AppClass.Instance.AppSet.se_uzkbasepath = Path.GetDirectoryName(map);
                    // The first worker gets the map folder holding loonstrook.txt, the second an
                    // empty map name, so one of the two has no map.
                    foreach (var (voornaam, uk_map) in new[] { ("Cas", Path.GetFileName(map)), ("Dana", "") })
                        Repo(() => AppRoot.Get<IUzkRepo>().Insert(new UzkModel { uk_fi_id = 1, uk_voornaam = voornaam, uk_naam = "Multimap", uk_persnr = "P9" + voornaam, uk_map = uk_map }));
                    var list = ClickMultiArchive("Multimap", 2);
                    var form = SignedIn.WaitFor(() => Application.OpenForms.OfType<FormUzkMultiFiles>().FirstOrDefault(f => f.Visible));
                    // One row is expected: the single file in the first worker's map.
                    var grv = SignedIn.WaitFor(() => Field<WelveVio.CtrlFiles>(form, "ctrlFiles").CurrentView is var v && v.RowCount == 1 ? v : null);
                    var row = ((System.Data.DataRowView)grv.GetRow(0)).Row;
                    // The size column holds a long; 3 is the byte count of loonstrook.txt.
                    Assert.Equal(("P9Cas", "loonstrook.txt", 3L), ((string)row["code"], (string)row["bestand"], (long)row["grootte"]));
                    // The label text is formatted with 1 missing map and 2 workers.
                    Assert.Equal(string.Format(Str("FormUzkMultiFiles_NietAlle_1_UzkHebbenMap_0_ontbreekt"), 1, 2), Field<LabelControl>(form, "lblGeenMapCount").Text);
                    form.Close();
                    list.Close();
                }
                finally
                {
                    AppClass.Instance.RegelneefArchief = archief;
                    AppClass.Instance.AppSet.se_useuzkmap = useMap;
                    AppClass.Instance.AppSet.se_uzkbasepath = basePath;
                }
            });
        }
    }
}
