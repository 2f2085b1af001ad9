/*
 * Shows the downloads of one sign request in a grid and lets the user pass the selected files on:
 * to a folder, the clipboard, the ScanMan form, the archive of the related record, or a new
 * Outlook mail. BeforeShow binds the grid to mainList and fills it from model.Downloads. Most
 * actions call DownloadSelectedFiles, which fetches each selected row's bytes from the repo into a
 * temp folder. With the zip box checked, the first two rows are selected and MoveFilesToZipFile
 * packs the downloads into one archive. Closing can end the request through the repo when the
 * delete box is checked.
 */
using DevExpress.Utils.Drawing;
using ICSharpCode.SharpZipLib.Zip;
using RegelneefShared;
using SoltaZa;
using WelveVio;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef {
    public partial class FormSignRequestDownload : FormAppBase2 {
        /// <summary>
        /// One grid row per download. filename is the one editable column, so a name the user types
        /// changes the name used for saving and zipping.
        /// </summary>
        private class DownloadFileModel {
            public string uid { get; set; }
            public string filename { get; set; }
            public string extension { get; set; }
            public string description { get; set; }
            /// <summary>
            /// Joins the name and the extension again. For example, "contract" and ".pdf" give
            /// "contract.pdf". A file without an extension keeps just its name.
            /// </summary>
            public string GetFileName() {
                StringBuilder fullName = new StringBuilder();
                fullName.Append(this.filename);
                if (this.extension.Length > 0) {
                    fullName.Append(this.extension);
                }
                return fullName.ToString();
            }
        }

        /// <summary>
        /// Read once, when the form instance is created.
        /// </summary>
        private string baseUrl = AppClass.Instance.ServiceUrl;

        /// <summary>
        /// The grid's data source. FillGridFiles clears and refills this same list instead of
        /// replacing it, so the grid binding stays valid.
        /// </summary>
        private List<DownloadFileModel> mainList;

        private RegelneefShared.SignRequestClientModel model;
        private ISignRequestRepo repo;
        private System.Drawing.Color defaultForeColor;

        /// <summary>
        /// The model supplies the title, the related record, the downloads, the signers and the
        /// status that every handler reads.
        /// </summary>
        public FormSignRequestDownload(SignRequestClientModel model) {
            InitializeComponent();
            // Remember Default ForeColor (but not too early)
            defaultForeColor = this.chbDeleteAfterClose.ForeColor;
            repo = AppRoot.Get<ISignRequestRepo>();
            mainList = new List<DownloadFileModel>();
            this.model = model;
            AppClass.Instance.SetGridDefaults(this.grvFiles);
            // Multi-select lets each action work on several rows. Editable must be on so the
            // filename column can be renamed.
            grvFiles.OptionsSelection.MultiSelect = true;
            grvFiles.OptionsBehavior.Editable = true;
            // Permissions
            UserPermString = "FORMSIGNREQUEST";
        }

        /// <summary>
        /// Runs before the form is shown. It returns an already completed task because it has no
        /// awaited work.
        /// </summary>
        private System.Threading.Tasks.Task BeforeShow(object sender, EventArgs e) {
            this.Text = string.Format(RegelneefStrings.FormSignRequestDownload_DownloadsVoorVerzoek_0_aan_1, this.model.sr_date, this.model.sr_receivername);
            // The related-record panel is only shown when a description exists and the reference
            // type is one of the four handled ones. Any other type hides it.
            if (this.model.sr_ref_desc.IsNullOrWhiteSpace())
                this.pnlGerelateerd.Visible = false;
            else {
                if (this.model.sr_ref_type == "UZK")
                    this.lnkObjectinfo.Text = SoltaZaStrings.Medewerker + ": " + this.model.sr_ref_desc + ":";
                else if (this.model.sr_ref_type == "KLANT" || model.sr_ref_type == "KLANTPERSO")
                    this.lnkObjectinfo.Text = SoltaZaStrings.Klant + ": " + this.model.sr_ref_desc + ":";
                else if (this.model.sr_ref_type == "UITLEEN")
                    this.lnkObjectinfo.Text = SoltaZaStrings.Uitlener + ": " + this.model.sr_ref_desc + ":";
                else
                    this.pnlGerelateerd.Visible = false;
            }
            // Without delete permission the checkbox is hidden. psbClose_Click checks the same
            // permission again.
            if (!this.UserPermItem.Delete) {
                this.chbDeleteAfterClose.Visible = false;
            }
            // The grid is bound to the list before filling, so the refresh inside FillGridFiles
            // shows the rows.
            this.grdFiles.DataSource = this.mainList;
            this.FillGridFiles();
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Rebuilds the rows from model.Downloads by splitting each name with the Path helpers. For
        /// example, "report.final.pdf" gives filename "report.final" and extension ".pdf".
        /// </summary>
        private void FillGridFiles() {
            this.mainList.Clear();
            foreach (var f in this.model.Downloads) {
                this.mainList.Add(new DownloadFileModel() {
                    uid = f.uid,
                    filename = Path.GetFileNameWithoutExtension(f.name),
                    extension = Path.GetExtension(f.name),
                    description = GetDescription(f.filetype)
                });
            }
            // The list was changed in place, so the grid must be told to reload it.
            this.grdFiles.RefreshDataSource();
            grvFiles.ExpandAllGroups();
            // Zip alleen enabled bij meer dan 1
            this.chbZip.Enabled = (this.model.Downloads.Count > 1);
            // With two or more downloads the first two rows start out selected, the same rows the
            // zip actions pick.
            if (this.model.Downloads.Count > 1) SelectResultFilesInGrid();
        }

        /// <summary>
        /// Maps the single-letter file type to a display text. Any other or null type gives an
        /// empty description.
        /// </summary>
        private string GetDescription(string filetype) {
            string s = "";
            switch(filetype) {
                case "P": // "Getekend Doc" worden bij Ontvangst "P" 
                    s = RegelneefStrings.FormSignRequestDownload_OndertekendDoc; break;
                case "L": // Ondertekend verslag van maken
                    s = RegelneefStrings.FormSignRequestDownload_OndertekVerslag; break;
                case "E": // Extra document als bijlage toevoegen
                    s = RegelneefStrings.FormSignRequestDownload_ExtraDoc; break;
                case "D": // "Leg door medewerker bij verzenden" worden bij Ontvangst "D" 
                    s = RegelneefStrings.FormSignRequestDownload_OrigDoc; break;
            }
            return s;
        }

        /// <summary>
        /// Ends the request only when the user has delete permission and the box is checked. The
        /// refresh message is sent only when End reports success. The form closes in every case.
        /// </summary>
        private async void psbClose_Click(object sender, EventArgs e) {
            // Delete Verzoek
            if (this.UserPermItem.Delete && this.chbDeleteAfterClose.Checked) {
                var result = await repo.End(model.sr_id, AppClass.Instance.UserNaam);
                if (result) MessengerHelper.SendOurRefreshMessage("SIGNREQUEST");
            }
            this.Close();
        }

        /// <summary>
        /// Copies the selected downloads into the archive of the record the request refers to.
        /// sr_ref_id must have a value here and below.
        /// </summary>
        private async void psbToObject_Click(object sender, EventArgs e) {
            bool proceed = true;
            ScanManBaseModel scanModel = null;
            // een aantal afvangen
            var selectedFiles = grdFiles.GetSelectedObjects<DownloadFileModel>(grvFiles);
            if (selectedFiles.IsNullOrEmpty()) {
                OF.InfoBox(this.psbFilesToObject.Text, RegelneefStrings.FormSignRequestDownload_GeenDownloadsSelect);
                proceed = false;
            }
            var sourceFileList = await this.DownloadSelectedFiles(AppFunctions.CreateUserTempFolder());
            if (sourceFileList.IsNullOrEmpty()) {
                OF.InfoBox(this.psbFilesToObject.Text, RegelneefStrings.FormSignRequestDownload_DownloadMislukt);
                proceed = false;
            }
            if (proceed) {
                // The record lookup is chosen by reference type. Only the first scan model
                // returned is used as the target.
                var idList = new List<int>() { this.model.sr_ref_id.Value };
                List<ScanManBaseModel> scanModelListTarget = new List<ScanManBaseModel>();
                if (this.model.sr_ref_type == "UZK") {
                    scanModelListTarget.AddRange(await AppRoot.Get<IUzkRepo>().GetScanManUzkListByUzk(idList));
                } else if (this.model.sr_ref_type == "KLANT" || model.sr_ref_type == "KLANTPERSO") {
                    scanModelListTarget.AddRange(await AppRoot.Get<IKlantRepo>().GetScanManKlantListByKlant(idList));
                } else if (this.model.sr_ref_type == "UITLEEN") {
                    scanModelListTarget.AddRange(await AppRoot.Get<IUitleenRepo>().GetScanManUitleenListByUitleen(idList));
                }
                if (!scanModelListTarget.IsNullOrEmpty())
                    scanModel = scanModelListTarget[0];
                else {
                    OF.InfoBox(this.psbFilesToObject.Text, RegelneefStrings.FormSignRequestDownload_RegKanNietGevonden);
                    proceed = false;
                }
            }
            if (proceed) await ScanManGenericArchiefHelper.TransferFileListToArchive(sourceFileList, scanModel, this.Text, this.CurrentScreen);
        }

        /// <summary>
        /// Opens the edit form of the related record, using the first item of the lookup. Nothing
        /// happens when the lookup is empty or the type is not handled.
        /// </summary>
        private async void lnkObjectinfo_Click(object sender, EventArgs e) {
            var idList = new List<int>() { this.model.sr_ref_id.Value };
            if (this.model.sr_ref_type == "UZK") {
                var scanManList = await AppRoot.Get<IUzkRepo>().GetScanManUzkListByUzk(idList);
                if (!scanManList.IsNullOrEmpty())
                    await FormUzkEdit.StartForm(scanManList[0].uk_id, this.CurrentScreen);
            } else if (this.model.sr_ref_type == "KLANT" || model.sr_ref_type == "KLANTPERSO") {
                var scanManList = await AppRoot.Get<IKlantRepo>().GetScanManKlantListByKlant(idList);
                if (!scanManList.IsNullOrEmpty())
                    await FormKlantEdit.StartForm(scanManList[0].kl_id, this.CurrentScreen);
            } else if (this.model.sr_ref_type == "UITLEEN") {
                var scanManList = await AppRoot.Get<IUitleenRepo>().GetScanManUitleenListByUitleen(idList);
                if (!scanManList.IsNullOrEmpty()) {
                    // The loan form is not opened through a StartForm helper like the others. It
                    // is targeted at the shell, given the id and shown directly.
                    FormUitleenEdit newForm = new FormUitleenEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                    newForm.MainId = scanManList[0].ui_id;
                    await newForm.Show();
                }
            }
        }

        /// <summary>
        /// Runs when rows are selected or the zip box is checked. FormScanMan is pointed at the new
        /// temp folder, so it sees the downloaded files or, after zipping, only the archive.
        /// </summary>
        private async void psbToScanMan_Click(object sender, EventArgs e) {
            if (!this.grdFiles.GetSelectedObjects<DownloadFileModel>(this.grvFiles).IsNullOrEmpty() || this.chbZip.Checked) {
                using (new HourGlass()) {
                    string custDir = AppFunctions.CreateUserTempFolder();
                    // 2026-02-01 naar als archiefstuk toepassen, Downloaden benodigd startformscanman 
                    if (!this.chbZip.Checked) {
                        await this.DownloadSelectedFiles(custDir);
                    } else {
                        SelectResultFilesInGrid();
                        List<string> downedList = await this.DownloadSelectedFiles(custDir);
                        this.MoveFilesToZipFile(downedList);
                    }
                    FormScanMan form = new FormScanMan();
                    form.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                    form.CustomFileLocation = custDir;
                    await form.Show();
                }
            }
        }

        /// <summary>
        /// Without zip, each selected row is downloaded on its own and gets its own save dialog.
        /// Rows whose download returns null are skipped without a message.
        /// </summary>
        private async void psbToFolder_Click(object sender, EventArgs e) {
            if (!this.chbZip.Checked) {
                var selectedFiles = this.grdFiles.GetSelectedObjects<DownloadFileModel>(this.grvFiles);
                foreach (var f in selectedFiles) {
                    byte[] fileBytes = await this.repo.DownloadFile(f.uid);
                    if (fileBytes != null) {
                        SaveFileDialog dlg = new SaveFileDialog();
                        dlg.FileName = f.GetFileName();
                        dlg.Title = SoltaZaStrings.OpslaanAls;
                        dlg.FilterIndex = 1;
                        // The filter only offers the row's own extension. For example, ".pdf"
                        // gives "… (*.pdf)|*.pdf".
                        dlg.Filter = SoltaZaStrings.AlleBestanden + " (*" + f.extension + ")|*" + f.extension;
                        if (dlg.ShowDialog() == DialogResult.OK) {
                            // The chosen path is lowercased before the file is written.
                            var path = dlg.FileName.ToLower();
                            OF.ByteArrayToFile(fileBytes, path);
                        }
                    }
                }
            } else {
                // With zip, the first two rows are selected first. If nothing is selected after
                // that, the handler stops.
                SelectResultFilesInGrid();
                var selectedFiles = this.grdFiles.GetSelectedObjects<DownloadFileModel>(this.grvFiles);
                if (selectedFiles.Count < 1) return;
                var downedList = await this.DownloadSelectedFiles(AppFunctions.CreateUserTempFolder());
                string zipFile = this.MoveFilesToZipFile(downedList);
                if (!zipFile.IsNullOrWhiteSpace()) {
                    SaveFileDialog dlg = new SaveFileDialog();
                    dlg.FileName = Path.GetFileName(zipFile);
                    dlg.Title = SoltaZaStrings.OpslaanAls;
                    dlg.FilterIndex = 1;
                    dlg.Filter = SoltaZaStrings.ZIPBestanden + "|*zip";
                    if (dlg.ShowDialog() == DialogResult.OK) {
                        var destFileName = dlg.FileName.ToLower();
                        // An existing file at the destination is replaced. If the dialog is
                        // cancelled, the zip stays in the temp folder.
                        if (File.Exists(destFileName)) File.Delete(destFileName);
                        File.Move(zipFile, destFileName);
                    }
                }
            }
        }

        /// <summary>
        /// Puts the downloaded paths on the clipboard as a file drop list, then reports how many
        /// paths were placed.
        /// </summary>
        private async void psbToClipboard_Click(object sender, EventArgs e) {
            if (!this.grdFiles.GetSelectedObjects<DownloadFileModel>(this.grvFiles).IsNullOrEmpty() || this.chbZip.Checked) {
                System.Collections.Specialized.StringCollection paths = new System.Collections.Specialized.StringCollection();
                // With zip, the clipboard gets the single archive, or nothing when zipping
                // failed.
                if (this.chbZip.Checked) SelectResultFilesInGrid();
                var downloadedFiles = await this.DownloadSelectedFiles(AppFunctions.CreateUserTempFolder());
                if (!this.chbZip.Checked) {
                    paths.AddRange(downloadedFiles.ToArray());
                } else {
                    string zipFile = this.MoveFilesToZipFile(downloadedFiles);
                    if (zipFile.IsNullOrWhiteSpace()) return;
                    paths.Add(zipFile);
                }
                Clipboard.SetFileDropList(paths);
                OF.TaskbarNotifier(SoltaZaStrings.Kopieren, SoltaZaStrings.BestandenInKlembordGeplaatst + ": " + paths.Count.ToString());
            }
        }

        /// <summary>
        /// Returns the full paths written into targetFolder. The list is empty when no row is
        /// selected. Each file is named by GetFileName, so renamed rows use the new name.
        /// </summary>
        private async Task<List<string>> DownloadSelectedFiles(string targetFolder) {
            List<string> downloadedFiles = new List<string>();
            var selectedFiles = this.grdFiles.GetSelectedObjects<DownloadFileModel>(this.grvFiles);
            if (!selectedFiles.IsNullOrEmpty()) {
                using (new HourGlass()) {
                    foreach (var f in selectedFiles) {
                        var fileBytes = await this.repo.DownloadFile(f.uid);
                        if (fileBytes == null) continue;
                        var filenameFull = Path.Combine(targetFolder, f.GetFileName());
                        // Only rows whose download returned data are added to the result.
                        OF.ByteArrayToFile(fileBytes, filenameFull);
                        downloadedFiles.Add(filenameFull);
                    }
                }
            }
            return downloadedFiles;
        }

        /// <summary>
        /// Selects the rows with handles 0 through 1, the first two rows of the grid.
        /// </summary>
        private void SelectResultFilesInGrid() {
            this.grvFiles.SelectRows(0, 1);
        }

        /// <summary>
        /// Rejects an empty or all-whitespace file name in the filename column. The other two
        /// columns are set to read-only in the designer.
        /// </summary>
        private void grvFiles_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e) {
            if (this.grvFiles.FocusedColumn.Name == "colFilename") {
                var editValue = this.grvFiles.ActiveEditor.EditValue.ToString().Trim();
                if (editValue.Length == 0) {
                    e.ErrorText = RegelneefStrings.FormSignRequestDownload_BestandsnaamMagNietLeeg;
                    e.Valid = false;
                }
            }
        }

        /// <summary>
        /// Changes only the caption of the action group to match the zip mode. The handlers read
        /// chbZip.Checked themselves.
        /// </summary>
        private void chbZip_CheckedChanged(object sender, EventArgs e) {
            if (this.chbZip.Checked) {
                this.grpActie.Text = RegelneefStrings.FormSignRequestDownload_ActieZipBestand;
            } else {
                this.grpActie.Text = RegelneefStrings.FormSignRequestDownload_ActieSelectBestanden;
            }
        }

        /// <summary>
        /// Packs two or more files into one zip next to the first file and deletes the source files
        /// once the zip exists. Returns the zip path, or "" when fewer than two files are given or
        /// the zip could not be written.
        /// </summary>
        public string MoveFilesToZipFile(List<string> fileList) {
            var resultFile = "";
            if (fileList.Count >= 2) {
                // The zip name comes from the first file's path shortened by four characters. For
                // example, "C:\tmp\contract.pdf" gives "C:\tmp\contract.zip".
                resultFile = OF.Left(fileList[0], fileList[0].Length - 4) + ".zip";
                try {
                    // A zip left over from an earlier run is removed before writing.
                    if (File.Exists(resultFile)) File.Delete(resultFile);
                    using (var s = new ZipOutputStream(File.OpenWrite(resultFile))) {
                        s.SetLevel(9); // 0-9, 9 is best compression
                        byte[] buffer = new byte[4096];
                        foreach (var file in fileList) {
                            var entry = new ZipEntry(Path.GetFileName(file));
                            entry.CompressionMethod = CompressionMethod.Deflated;
                            s.PutNextEntry(entry);
                            using (var fs = File.OpenRead(file)) {
                                int sourceBytes;
                                // Copies each file in 4096-byte blocks. When Read returns 0, a
                                // zero-length write follows and the loop stops.
                                do {
                                    sourceBytes = fs.Read(buffer, 0, buffer.Length);
                                    s.Write(buffer, 0, sourceBytes);
                                } while (sourceBytes > 0);
                            }
                        }
                        s.Finish();
                        s.Close();
                    }
                } catch (Exception ex) {
                    // A partly written zip is removed after a failure, so the check below returns
                    // "" and keeps the source files.
                    if (File.Exists(resultFile)) File.Delete(resultFile);
                    WelveVio.OF.InfoBox(SoltaZa.SoltaZaStrings.Foutmelding, 
                        string.Format(SoltaZa.SoltaZaStrings.ProbleemBijSchrijvenVan_0_1, resultFile, ex.Message));
                }
                // The sources are deleted only after a successful zip. After that, callers see
                // only the archive.
                if (File.Exists(resultFile)) 
                    foreach (var f in fileList) File.Delete(f);
                else 
                    resultFile = "";
            }
            return resultFile;
        }

        /// <summary>
        /// Opens a new Outlook mail with the selected downloads attached. The mail is never zipped.
        /// </summary>
        private async void psbFilesToEmail_Click(object sender, EventArgs e) {
            var proceed = true;
            // een aantal afvangen
            var selectedFiles = grdFiles.GetSelectedObjects<DownloadFileModel>(grvFiles);
            if (selectedFiles.IsNullOrEmpty()) {
                OF.InfoBox(this.psbFilesToObject.Text, RegelneefStrings.FormSignRequestDownload_GeenDownloadsSelect);
                proceed = false;
            }
            var sourceFileList = await this.DownloadSelectedFiles(AppFunctions.CreateUserTempFolder());
            if (sourceFileList.IsNullOrEmpty()) {
                OF.InfoBox(this.psbFilesToObject.Text, RegelneefStrings.FormSignRequestDownload_DownloadMislukt);
                proceed = false;
            }
            var email = "";
            // The recipient defaults to the last signer's address. For UZK references it is
            // replaced by the first address from the repo, when there is one.
            if (!model.Signers.IsNullOrEmpty()) email = model.Signers.Last().si_email;
            if (model.sr_ref_type == "UZK") {
                var repEmailList = await AppRoot.Get<IUzkRepo>().GetRepEmail(new List<int>() { this.model.sr_ref_id.Value });
                if (!repEmailList.IsNullOrEmpty()) email = repEmailList[0].Email;
            }
            if (proceed) {
                try {
                    Microsoft.Office.Interop.Outlook.Application app = new Microsoft.Office.Interop.Outlook.Application();
                    Microsoft.Office.Interop.Outlook.NameSpace nameSpace = app.GetNamespace("MAPI");
                    // Logs on to MAPI without a dialog, using the default profile.
                    nameSpace.Logon(null, null, false, false);
                    Microsoft.Office.Interop.Outlook.MailItem oMailItem = (Microsoft.Office.Interop.Outlook.MailItem)(app.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem));
                    oMailItem.To = email;

                    foreach (var fileName in sourceFileList) {
                        // Files that no longer exist on disk are skipped as attachments.
                        if (File.Exists(fileName)) {
                            var atchms = oMailItem.Attachments;
                            Microsoft.Office.Interop.Outlook.Attachment atch = atchms.Add(fileName, Type.Missing, Type.Missing, Type.Missing);
                        }
                    }
                    // Passing false shows the mail without blocking, so the user can edit and send
                    // it in Outlook.
                    oMailItem.Display(false);
                } catch (Exception ex) {
                    OF.ErrorBox("E-mail", "Error creating e-mail. Message: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation when the request is not in one of the listed status ids. If the
        /// user refuses, the box is unchecked, which runs this handler again and restores the
        /// colour.
        /// </summary>
        private void chbDeleteAfterClose_CheckedChanged(object sender, EventArgs e) {
            if (this.chbDeleteAfterClose.Checked) {
                var proceed = true;
                int[] EndStatusList = new int[] { 7, 5, 10, 11 }; // Verwerkt, Verwijderd, Return2Belanghebbende, ReturnReceived
                var endStatus = EndStatusList.Contains(this.model.st_id);
                if (!endStatus) proceed = OF.YesNoBox(this.chbDeleteAfterClose.Text, RegelneefStrings.FormSignRequest_NietAfgerondTochVerw, false);
                if (!proceed) this.chbDeleteAfterClose.Checked = false;
            }
            // Dark red marks that the request will be ended when the form is closed.
            if (this.chbDeleteAfterClose.Checked) this.chbDeleteAfterClose.ForeColor = System.Drawing.Color.DarkRed;
            else this.chbDeleteAfterClose.ForeColor = defaultForeColor;
        }
    }
}
