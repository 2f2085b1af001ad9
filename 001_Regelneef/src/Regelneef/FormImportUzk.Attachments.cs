/*
 * Writes the attachments of imported records either into a document archive folder through the
 * transfer helper or straight into a per-record folder on disk, and handles the grid actions of
 * the import form. Both import methods go through mainList entries that have im_uk_id and at least
 * one attachment. Each looks up the record's scan link by id and skips records that have none.
 * Every target file name is checked with IsPathInsideFolder before bytes are written. GrayColumns
 * is shared state: CheckGrayColumns paints those columns, and psbEdit_Click disables the matching
 * fields in the edit dialog.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using WelveVio;
using SoltaZa;
using Regelneef;
using RegelneefShared;

namespace Regelneef
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    public partial class FormImportUzk : FormAppBase2
    {
        /// <summary>
        /// For each qualifying record, the folder id comes from the first scan link. Each
        /// attachment is written to a temporary file and wrapped in a source model with doc type
        /// info. The whole list is then handed to the transfer helper in Move mode.
        /// </summary>
        private async Task ImportFilesRegelArchief()
		{
            IFolderRepo folderRepo = AppRoot.Get<IFolderRepo>();

            // Rows without im_uk_id or without attachments are never touched here.
            foreach (var importUzk in mainList.Where(m => m.im_uk_id != null && m.Bestanden.Count > 0))
			{
                bool proceed = true;
                int fo_id = -1;
                // Only the first link returned is used. An empty or null result sets proceed to
                // false, and the record is skipped without a message.
                var listUzkScanMan = await repo.GetScanManUzkListByUzk(new List<int> { importUzk.im_uk_id.Value });
                if (!listUzkScanMan.IsNullOrEmpty())
                    fo_id = listUzkScanMan[0].fo_id;
                else proceed = false;

                if (proceed)
                {
                    List<ScanManSourceFileModel> fileList = new List<ScanManSourceFileModel>();

                    List<UzkCertiModel> uzkCertiList = null;
                    // The certificate list is queried only when some attachment has doctype
                    // exactly "CERT" (case-sensitive), so records without certificates cost no
                    // extra query.
                    if (importUzk.Bestanden.Exists(m => m.doctype.IsNotNullOrWhiteSpace() && m.doctype.Equals("CERT")))
                        uzkCertiList = await repo.GetUzkCertiList(importUzk.im_uk_id.Value);

                    // aanmaken filelist start
                    foreach (ImportUzkBestandModel importBestand in importUzk.Bestanden)
                    {
                        // This is called once per attachment, inside the loop.
                        string tempDir = AppFunctions.CreateUserTempFolder();
                        // Path.Combine returns naamdef unchanged when it is rooted, and a name
                        // like "..\x.pdf" climbs out of tempDir. The next check drops such files,
                        // and they never reach fileList.
                        string tempFile = System.IO.Path.Combine(tempDir, importBestand.naamdef);
                        if (!IsPathInsideFolder(tempDir, tempFile))
                            continue;
                        // FileMode.Create truncates any existing temp file of the same name before
                        // the content is written.
                        System.IO.FileStream fs = new System.IO.FileStream(tempFile, System.IO.FileMode.Create);
                        byte[] arrfile = importBestand.content;
                        fs.Write(arrfile, 0, arrfile.Length);
                        fs.Close();
                        System.IO.FileInfo fi = new System.IO.FileInfo(tempFile);
                        // The model is built only after the stream is closed, so the FileInfo
                        // describes the fully written file.
                        ScanManSourceFileModel scanmanSource = ScanManExternArchiefHelper.CreateScanManSourceFileModelFromFileInfo(fi);

                        // doctype
                        if (importBestand.doctype.IsNotNullOrWhiteSpace())
                        {
                            // The doctype codes map to archive types by exact match, for example
                            // "DRIVER" becomes "UZK_RBW" tied to im_uk_id. An unrecognised code
                            // leaves docTypeInfo as the helper created it.
                            if (importBestand.doctype == "ID") scanmanSource.docTypeInfo = new DocTypeInfo { DocType = "UZK_ID", uzkId = importUzk.im_uk_id };
                            else if (importBestand.doctype == "RESIDENCE") scanmanSource.docTypeInfo = new DocTypeInfo { DocType = "UZK_VERBLIJF", uzkId = importUzk.im_uk_id };
                            else if (importBestand.doctype == "DRIVER") scanmanSource.docTypeInfo = new DocTypeInfo { DocType = "UZK_RBW", uzkId = importUzk.im_uk_id };
                            else if (importBestand.doctype == "BANK") scanmanSource.docTypeInfo = new DocTypeInfo { DocType = "UZK_BANK", uzkId = importUzk.im_uk_id };
                            else if (importBestand.doctype == "CERT")
                            {
                                // A CERT attachment gets a doc type only when certificates were
                                // loaded and docsubtype is filled in. Otherwise it is still added
                                // without a certificate link.
                                if (!uzkCertiList.IsNullOrEmpty() && importBestand.docsubtype.IsNotNullOrWhiteSpace())
                                {
                                    string certName = importBestand.docsubtype.Trim();
                                    // Zoek overeenkomst, hoofdletterongevoelig
                                    UzkCertiModel certi = uzkCertiList.FirstOrDefault(m => m.cr_oms.Equals(certName, StringComparison.OrdinalIgnoreCase));

                                    if (certi != null)
                                    {
                                        // Certificate files are linked through uzkCertiId instead
                                        // of uzkId.
                                        scanmanSource.docTypeInfo = new DocTypeInfo
                                        {
                                            DocType = "UZKCERTI_CERT",
                                            uzkCertiId = certi.uc_id
                                        };
                                    }
                                }
                            }
                        }
                        // Every file that passed the path check is added, whether or not a doc
                        // type was set.
                        fileList.Add(scanmanSource);
                    }
                    // aanmaken filelist stop
                    FolderModel folder = await folderRepo.GetFolder(fo_id);

                    // When the folder id resolves to nothing, no transfer happens for this record.
                    if (folder != null)
                    {
                        // The third argument is passed as an empty string. The returned list is
                        // not used further in this method.
                        var transferedFiles = await ScanManRegelArchiefHelper.TransferFilesToRegelneefFolder(
                            fileList,
                            folder,
                            "",
                            ScanTransferMode.Move
                        );
                    }

                    // The list is cleared so the next record does not see this record's
                    // certificates.
                    uzkCertiList = null;
                }

			}
		}

		/// <summary>
		/// Writes attachments directly into a folder under the base path chosen by the link's
		/// fi_id. Newly inserted records get a freshly created folder whose final name is saved on
		/// the record. Updated records reuse the folder named on their scan link, which must
		/// already exist.
		/// </summary>
		private async Task ImportFilesExternArchief()
		{
			// maak folders en vul met files
			foreach (ImportUzkModel importUzk in mainList.Where(m => m.im_uk_id != null && m.Bestanden.Count>0))
			{
				bool proceed = true;
				string mapNaam = importUzk.im_map;
				int uk_fi_id = -1;
				string basePath = "";
				string fullPath = "";

                // mapcheck
                var listUzkScanMan = await repo.GetScanManUzkListByUzk(new List<int> { importUzk.im_uk_id.Value });
                if (!listUzkScanMan.IsNullOrEmpty())
                {
                    // The code expects fi_id to be set: .Value throws InvalidOperationException
                    // when it is null.
                    uk_fi_id = listUzkScanMan[0].fi_id.Value;
                    // For existing records the folder name from the link replaces im_map. Inserted
                    // records keep im_map as the requested name.
                    if (!importUzk.im_isinserted) mapNaam = listUzkScanMan[0].map;
                }
                else proceed = false;

                // map: insert or update
                if (proceed)
				{
					// insert: alleen map aanmaken als nog niet bestaat
					// update:  alleen files erin zetten als map bestaat
					basePath = (await AppClass.Instance.UzkBasePath(uk_fi_id)).AddSlash();
					// The requested name is adjusted against the folders already in basePath, so a
					// new record does not write into another record's folder.
					if (importUzk.im_isinserted)
						mapNaam = basePath.GetUniqueFolderName(mapNaam);
                    
                    // AddSlash above ensures the separator needed for this concatenation.
                    fullPath = basePath + mapNaam;

					if (importUzk.im_isinserted)
					{
						try
						{
							// Directory.CreateDirectory also succeeds when the folder already
							// exists. After creating it, the record's uk_map is updated to the
							// final, possibly adjusted, name.
							System.IO.Directory.CreateDirectory(fullPath);
							UzkModel editModel = new UzkModel() { uk_id = importUzk.im_uk_id.Value };
							EditController editController = new EditController(editModel);
							editModel.uk_map = mapNaam;
							await repo.Update(editModel);
						}
						catch (Exception ex)
						{
							// A failure to create the folder or to save uk_map shows the path and
							// the error, then skips this record's files. Other records still
							// continue.
							OF.InfoBox(Text, string.Format(RegelneefStrings.FormImportUzk_Map_0_KanNietGemaakt, fullPath) + "\n\n" + ex.Message);
							proceed = false;
						}
					}
                    else
                    {
                        // In update mode a missing folder skips the record without a message.
                        if (!System.IO.Directory.Exists(fullPath))
                            proceed = false;
                    }
				}

				// document copieren
				if (proceed)
				{
					foreach (var importBestand in importUzk.Bestanden)
					{
                        bool proceedFile = true;
                        string fileName = "";
                        // Inserted records get a unique file name inside their new folder. Updated
                        // records keep the original name, so collisions go through the prompt
                        // below.
                        if (importUzk.im_isinserted)
                            fileName = fullPath.AddSlash() + fullPath.GetUniqueFileName(importBestand.naamdef);
                        else fileName = fullPath.AddSlash() + importBestand.naamdef;

                        // Names that resolve outside fullPath, such as "..\..\x.pdf", are skipped.
                        if (!IsPathInsideFolder(fullPath, fileName))
                            proceedFile = false;

                        // file exists
                        if (proceedFile && System.IO.File.Exists(fileName))
                        {
                            // The prompt returns a new path on rename, the same path on overwrite,
                            // or "" on cancel. Whichever path comes back is deleted first if it
                            // exists, including a rename target that is already taken.
                            fileName = AskFileRenameOrOverwrite(fileName);
                            if (System.IO.File.Exists(fileName))
                            {
                                try
                                {
									System.IO.File.Delete(fileName);
                                }
                                catch (Exception ex)
                                {
                                    OF.ErrorBox(SoltaZaStrings.FoutBijVerwBestand, ex.Message);
                                    proceedFile = false;
                                }
                            }
                            else if (fileName.Length == 0)
                                proceedFile = false;
                        }

						// file inserten
						if (proceedFile)
                        {
                            // FileMode.Create writes the content, replacing anything left at that
                            // path.
                            System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Create);
                            byte[] arrfile = importBestand.content;
                            fs.Write(arrfile, 0, arrfile.Length);
                            fs.Close();
                        }
					}
				}
			}
		}

        /// <summary>
        /// Splits the existing file name into a base name and an extension, shows the file-exists
        /// dialog, and builds the resulting path from the user's choice.
        /// </summary>
        string AskFileRenameOrOverwrite(string fileName)// file exists
        {
            string res = "";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(fileName);
            // The extension is taken from index 1, past the leading dot, so ".pdf" becomes "pdf".
            string fileExt = fileInfo.Extension.SubStringSafe(1, 10);
            // The extension length is removed from the name. For example, "rapport.pdf" (11
            // characters) minus ".pdf" (4) leaves "rapport".
            string justFileName = fileInfo.Name.SubStringSafe(0, fileInfo.Name.Length - fileInfo.Extension.Length);
            FormFileExists frm = new FormFileExists();
            frm.fileName = justFileName;
            frm.fileExt = fileExt;
            frm.filePath = fileInfo.DirectoryName;

            frm.IsModal = true;
            frm.Center();
            frm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            frm.Text = "";
            frm.Show();

            if (frm.SelectionIsMade)
            {
                if (frm.rdbRename.Checked)
                {
                    // A rename keeps the directory and appends the original extension. For
                    // example, new name "rapport2" gives "…\rapport2.pdf". A file without an
                    // extension gets nothing appended.
                    res = fileInfo.DirectoryName.AddSlash() + frm.sleNewName.Text;
                    if (fileInfo.Extension.Length > 0)
                        res += "." + fileExt;
                }
                else if (frm.rdbOverwrite.Checked)
                {
                    // Overwrite returns the same path, and the caller deletes it before writing.
                    res = fileName;
                }
            }
            else
            {
                // If the user made no selection, the result is "". The same holds when a selection
                // exists but neither option is checked, so the caller skips the file.
                res = "";
            }
            return res;
        }


        /// <summary>
        /// Both paths are normalised with GetFullPath. The root gets exactly one trailing
        /// separator, so "C:\tmp" does not accept "C:\tmpx\a". The length test rejects the folder
        /// itself. An empty folder means the current directory. Any exception, such as invalid
        /// characters, yields false.
        /// </summary>
        private static bool IsPathInsideFolder(string folder, string path)
        {
            try
            {
                string root = System.IO.Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder)
                    .TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar)
                    + System.IO.Path.DirectorySeparatorChar;
                string full = System.IO.Path.GetFullPath(path);
                return full.StartsWith(root, StringComparison.OrdinalIgnoreCase) && full.Length > root.Length;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool IsGrayColumn(BandedGridColumn col)
        {
            // Membership in GrayColumns decides whether the matching edit field is disabled.
            return GrayColumns.Contains(col);
        }
        
        /// <summary>
        /// Requires ViewOrEdit and a focused row. It opens the edit dialog on that model, with
        /// every field disabled whose grid column is gray, and then applies the dialog's side
        /// effects to the list.
        /// </summary>
        private async void psbEdit_Click(object sender, EventArgs e)
        {
            if (UserPermItem.ViewOrEdit)
            {
                var model = grdMain.GetFocusedObject(grvMain) as ImportUzkModel;
                if (model != null)
                {
                    FormImportUzkEdit newForm = new FormImportUzkEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.Model = model;
                    newForm.IsModal = true;

                    // Each edit field is paired with its grid column. A new column needs its own
                    // line here, or its field stays editable even when gray.
                    newForm.sleIm_init.Enabled = !IsGrayColumn(colim_init);
                    newForm.sleIm_tussen.Enabled = !IsGrayColumn(colim_tussen);
                    newForm.sleIm_naam.Enabled = !IsGrayColumn(colim_Naam);
                    newForm.sleIm_voornaam.Enabled = !IsGrayColumn(colim_Voornaam);
                    newForm.sleIm_geslachtchar.Enabled = !IsGrayColumn(colim_geslachtchar);
                    newForm.sleIm_persnr.Enabled = !IsGrayColumn(colim_Persnr);
                    newForm.sleIm_sofinr.Enabled = !IsGrayColumn(colim_Sofinr);

                    newForm.slbIm_adres.Enabled = !IsGrayColumn(colim_adres);
                    newForm.sleIm_huisnr.Enabled = !IsGrayColumn(colim_huisnr);
                    newForm.sleIm_toev.Enabled = !IsGrayColumn(colim_toev);
                    newForm.sleIm_postcode.Enabled = !IsGrayColumn(colim_postcode);
                    newForm.sleIm_plaats.Enabled = !IsGrayColumn(colim_plaats);
                    newForm.slbIm_landoms.Enabled = !IsGrayColumn(colim_landoms);

                    newForm.slbIm_adresafw.Enabled = !IsGrayColumn(colim_adresafw);
                    newForm.sleIm_huisnrafw.Enabled = !IsGrayColumn(colim_huisnrafw);
                    newForm.sleIm_toevafw.Enabled = !IsGrayColumn(colim_toevafw);
                    newForm.sleIm_postcodeafw.Enabled = !IsGrayColumn(colim_postcodeafw);
                    newForm.sleIm_plaatsafw.Enabled = !IsGrayColumn(colim_plaatsafw);
                    newForm.slbIm_landomsafw.Enabled = !IsGrayColumn(colim_landomsafw);
                    
                    newForm.slbIm_Natiooms.Enabled = !IsGrayColumn(colim_natiooms);

                    newForm.sleIm_geboorte.Enabled = !IsGrayColumn(colim_Geboorte);
                    newForm.sleIm_geboorteplaats.Enabled = !IsGrayColumn(colim_geboorteplaats);
                    newForm.slbIm_geboorteland.Enabled = !IsGrayColumn(colim_geboorteland);

                    newForm.sleIm_paspoort.Enabled = !IsGrayColumn(colim_Paspoort);
                    newForm.sleIm_paspoortdat.Enabled = !IsGrayColumn(colim_PaspoortDat);
                    newForm.sleIm_verblijfsverg.Enabled = !IsGrayColumn(colim_verblijfsverg);
                    newForm.sleIm_verblijfsverggeldig.Enabled = !IsGrayColumn(colim_verblijfsverggeldig);

                    newForm.sleIm_rbwnr.Enabled = !IsGrayColumn(colim_rbwnr);
                    newForm.sleIm_rbwgeldig.Enabled = !IsGrayColumn(colim_rbwgeldig);
                    newForm.sleIm_rbw_a.Enabled = !IsGrayColumn(colim_rbw_a);
                    newForm.sleIm_rbw_b.Enabled = !IsGrayColumn(colim_rbw_b);
                    newForm.sleIm_rbw_be.Enabled = !IsGrayColumn(colim_rbw_be);
                    newForm.sleIm_rbw_c.Enabled = !IsGrayColumn(colim_rbw_c);
                    newForm.sleIm_rbw_ce.Enabled = !IsGrayColumn(colim_rbw_ce);
                    newForm.sleIm_rbw_d.Enabled = !IsGrayColumn(colim_rbw_d);
                    newForm.sleIm_rbw_de.Enabled = !IsGrayColumn(colim_rbw_de);
                    newForm.sleIm_rbw_t.Enabled = !IsGrayColumn(colim_rbw_t);
                    newForm.sleIm_eigenvervoer.Enabled = !IsGrayColumn(colim_eigenvervoer);

                    newForm.sleIm_telefoon1.Enabled = !IsGrayColumn(colim_Telefoon1);
                    newForm.sleIm_telefoon2.Enabled = !IsGrayColumn(colim_Telefoon2);
                    newForm.sleIm_telefoon3.Enabled = !IsGrayColumn(colim_Telefoon3);
                    newForm.sleIm_email.Enabled = !IsGrayColumn(colim_email);
                    newForm.sleIm_inschrijfdat.Enabled = !IsGrayColumn(colim_inschrijfdat);
                    
                    newForm.slbIm_niveau.Enabled = !IsGrayColumn(colim_niveau);
                    newForm.slbIm_zorgverz.Enabled = !IsGrayColumn(colim_zorgverz);
                    newForm.sleIm_zorgpolis.Enabled = !IsGrayColumn(colim_zorgpolis);
                    newForm.sleIm_uurloon.Enabled = !IsGrayColumn(colim_uurloon);
                    newForm.slbIm_bemiddel.Enabled = !IsGrayColumn(colim_bemiddel);
                    newForm.slbIm_uitlener.Enabled = !IsGrayColumn(colim_uitlener);
                    newForm.sleIm_waarschuwen.Enabled = !IsGrayColumn(colim_waarschuwen);

                    newForm.sleIm_iban.Enabled = !IsGrayColumn(colim_iban);
                    newForm.sleIm_bic.Enabled = !IsGrayColumn(colim_bic);
                    newForm.sleIm_betalingnaam.Enabled = !IsGrayColumn(colim_betalingnaam);
                    newForm.sleIm_betalingplaats.Enabled = !IsGrayColumn(colim_betalingplaats);
                    newForm.mleIm_contactmemo.Enabled = !IsGrayColumn(colim_contactmemo);

                    // The dialog is awaited, so the follow-up steps run only after it closes.
                    await newForm.Show();

                    if (newForm.SetFiliaalNaam.IsNotNullOrWhiteSpace())
                    {
                        // Only rows with a blank im_filiaal receive the chosen name. Rows that
                        // already have a name keep it.
                        foreach (var importUzk in mainList.Where(m => m.im_filiaal.IsNullOrWhiteSpace()))
                            importUzk.im_filiaal = newForm.SetFiliaalNaam;

                        grdMain.RefreshDataSource();
                    }
                    // klus: alle lege functies eruit
                    model.Functies.RemoveAll(m => m.fu_oms.IsNullOrWhiteSpace());

                    // Lists of 100 rows or more are not revalidated automatically after an edit.
                    if (mainList.Count < 100)
                        await DoValidate();
                }
            }
        }

        private void chbShowErrors_CheckedChanged(object sender, EventArgs e)
        {
            // The filter hangs on the Sofinr column, but its expression tests errorcount, so it
            // filters whole rows. Unchecking clears only that column's filter.
            if (chbShowErrors.Checked)
				colim_Sofinr.FilterInfo = new ColumnFilterInfo("[errorcount] > 0");
			else 
				colim_Sofinr.ClearFilter();
        }

        private void psbDelete_Click(object sender, EventArgs e)
        {
            // Removes the selected models from mainList after confirmation. The selection is
            // cleared so the grid holds no stale selected rows after refresh.
            var mfList = grdMain.GetSelectedObjects<ImportUzkModel>(grvMain);
            if (!mfList.IsNullOrEmpty())
            {
                if (OF.YesNoBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormImportKlant_SelectRecsWordenVerwDoorgaan, false))
                {
                    foreach (var r in mfList)
                        mainList.Remove(r);

                    grvMain.ClearSelection();
                    grdMain.RefreshDataSource();
                }
            }
        }

        /// <summary>
        /// Empties the list and summary. DoEvents lets the grid repaint before any following
        /// long-running work.
        /// </summary>
        private void DeleteAll()
        {
            mainList.Clear();
            grdMain.RefreshDataSource();
            pnlSummary.Text = "";
            Application.DoEvents();
        }

        private async void cmbUzkImportKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused guard means only user changes trigger validation, not values set from
            // code.
            if (cmbUzkImportKey.Focused)
                await DoValidate();
        }

        /// <summary>
        /// Resets the appearance of every gridBand2 column first, so columns that are no longer
        /// gray lose their colouring. It then paints the current GrayColumns and shows the warning
        /// only when there is at least one.
        /// </summary>
        private void CheckGrayColumns()
        {
            foreach (BandedGridColumn column in gridBand2.Columns)
            {
                column.AppearanceCell.Reset();
                column.AppearanceHeader.Reset();
            }
            
            foreach (var column in GrayColumns)
            {
                column.AppearanceCell.BackColor = Color.Gainsboro;
                column.AppearanceHeader.ForeColor = Color.LightGray;
            }

            lblEmptyColumnWarning.Visible = (GrayColumns.Count > 0);
        }

        private void FormImportUzk_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool proceed = true;
            // The close confirmation is asked only when records are loaded. Answering no cancels
            // the close.
            if (RecordCount > 0)
                proceed = OF.YesNoBox(Text, RegelneefStrings.FormImportKlant_GegevensWordenVerwSluitenDoorgaan, true);
            if (!proceed)
                e.Cancel = true;
        }

        private void grvMain_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Status cells are coloured by comparing against the localised strings, green for
            // update and yellow for add. Any other value keeps the default look.
            if (e.Column == colim_statusoms && e.CellValue!=null)
            {
                string s = e.CellValue.ToString();
                if (s == SoltaZaStrings.Bijwerken)
                {
                    e.Appearance.BackColor = Color.LawnGreen;
                    e.Appearance.ForeColor = Color.Black;
                }
                else if (s == SoltaZaStrings.Toevoegen)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
        }
        
        private void mniFreePack161_Click(object sender, EventArgs e)
        {
            // Forwards to the parameterless overload, which does the actual work.
            mniFreePack161_Click();
        }

        private void mniFreePack735_Click(object sender, EventArgs e)
        {
            // Forwards to the parameterless overload.
            mniFreePack735_Click();
        }

        private void mnuRegelneefXmlv2_Click(object sender, EventArgs e)
        {
            // Forwards to the parameterless overload.
            mnuRegelneefXmlv2_Click();
        }

        private void cmbImportUzkFiliaal_EditValueChanged(object sender, EventArgs e)
        {
            // The Focused guard stops programmatic loading of the combo from overwriting the saved
            // user setting.
            if (cmbImportFiliaal.Focused)
                AppClass.Instance.UserSet.us_importuzkfiliaal = (int)cmbImportFiliaal.EditValue;
        }

		private void chbImportUzkDeleteFile_CheckedChanged(object sender, EventArgs e)
		{
            // The value is stored only when the user changes the check box, not when it is set
            // from code.
            if (chbImportUzkDeleteFile.Focused)
                AppClass.Instance.UserSet.us_importuzkdeletefile = (bool)chbImportUzkDeleteFile.EditValue;
		}

        private void mniExcel_Click(object sender, EventArgs e)
        {
            // Forwards to the parameterless overload.
            mniExcel_Click();
        }
    }
}
