/*
 * Loads import records into the form and tidies them: it reads a transport file downloaded for an
 * administration or a document picked from the import inbox, and trims each record's text fields
 * to the length the record type allows. The record list, the record count, and the remembered
 * source (the transport model or the inbox document) are shared by these handlers. Before new data
 * is read, the user is asked to confirm when records are already loaded, and the existing records
 * are deleted before the new file is read. The remaining handlers style error rows, keep master
 * and detail grid focus in step, accept dropped files and adjust menu items.
 */
using System;
using System.Collections.Generic;
using System.IO;
using WelveVio;
using Syncfusion.XlsIO;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using System.Threading.Tasks;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using RegelneefShared;
using SoltaZa;
using StringBuilder = System.Text.StringBuilder;

namespace Regelneef
{
    public partial class FormImportUzk : FormAppBase2
    {
        /// <summary>
        /// Cuts every listed string field of every record in the main list so it is no longer than
        /// the maximum length declared for that property, and leaves shorter values unchanged.
        /// </summary>
        private void CheckFieldLengths()
        {
            // The maximum lengths are read from the type of the first record, so an empty or null
            // list returns at once and has no record to read them from.
            if (mainList.IsNullOrEmpty())
                return;

            // The maximum length read from this first record's type is applied to every record in
            // the list. Each braced block that follows repeats the same steps for one field and
            // redeclares len inside its own scope.
            var model = mainList[0];
            {
                // The property name comes from the lambda, so renaming the property keeps the
                // lookup in step. GetMaxLength then returns the limit for that name on the model
                // type.
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_init));
                // Only values longer than the limit are changed, and they keep their first len
                // characters. For example, with a limit of 10, "Amsterdamse" (11 characters)
                // becomes "Amsterdams". Changing item properties inside the loop is allowed
                // because the list itself is not modified.
                foreach (var item in mainList.Where(m => m.im_init.Length > len))
                    item.im_init = item.im_init.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_tussen));
                foreach (var item in mainList.Where(m => m.im_tussen.Length > len))
                    item.im_tussen = item.im_tussen.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_naam));
                foreach (var item in mainList.Where(m => m.im_naam.Length > len))
                    item.im_naam = item.im_naam.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_adres));
                foreach (var item in mainList.Where(m => m.im_adres.Length > len))
                    item.im_adres = item.im_adres.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_huisnr));
                foreach (var item in mainList.Where(m => m.im_huisnr.Length > len))
                    item.im_huisnr = item.im_huisnr.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_toev));
                foreach (var item in mainList.Where(m => m.im_toev.Length > len))
                    item.im_toev = item.im_toev.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_postcode));
                foreach (var item in mainList.Where(m => m.im_postcode.Length > len))
                    item.im_postcode = item.im_postcode.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_plaats));
                foreach (var item in mainList.Where(m => m.im_plaats.Length > len))
                    item.im_plaats = item.im_plaats.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_voornaam));
                foreach (var item in mainList.Where(m => m.im_voornaam.Length > len))
                    item.im_voornaam = item.im_voornaam.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_sofinr));
                foreach (var item in mainList.Where(m => m.im_sofinr.Length > len))
                    item.im_sofinr = item.im_sofinr.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_persnr));
                foreach (var item in mainList.Where(m => m.im_persnr.Length > len))
                    item.im_persnr = item.im_persnr.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_paspoort));
                foreach (var item in mainList.Where(m => m.im_paspoort.Length > len))
                    item.im_paspoort = item.im_paspoort.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_geboorteplaats));
                foreach (var item in mainList.Where(m => m.im_geboorteplaats.Length > len))
                    item.im_geboorteplaats = item.im_geboorteplaats.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_telefoon1));
                foreach (var item in mainList.Where(m => m.im_telefoon1.Length > len))
                    item.im_telefoon1 = item.im_telefoon1.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_telefoon2));
                foreach (var item in mainList.Where(m => m.im_telefoon2.Length > len))
                    item.im_telefoon2 = item.im_telefoon2.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_telefoon3));
                foreach (var item in mainList.Where(m => m.im_telefoon3.Length > len))
                    item.im_telefoon3 = item.im_telefoon3.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_email));
                foreach (var item in mainList.Where(m => m.im_email.Length > len))
                    item.im_email = item.im_email.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_waarschuwen));
                foreach (var item in mainList.Where(m => m.im_waarschuwen.Length > len))
                    item.im_waarschuwen = item.im_waarschuwen.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_adresafw));
                foreach (var item in mainList.Where(m => m.im_adresafw.Length > len))
                    item.im_adresafw = item.im_adresafw.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_huisnrafw));
                foreach (var item in mainList.Where(m => m.im_huisnrafw.Length > len))
                    item.im_huisnrafw = item.im_huisnrafw.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_toevafw));
                foreach (var item in mainList.Where(m => m.im_toevafw.Length > len))
                    item.im_toevafw = item.im_toevafw.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_postcodeafw));
                foreach (var item in mainList.Where(m => m.im_postcodeafw.Length > len))
                    item.im_postcodeafw = item.im_postcodeafw.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_plaatsafw));
                foreach (var item in mainList.Where(m => m.im_plaatsafw.Length > len))
                    item.im_plaatsafw = item.im_plaatsafw.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_iban));
                foreach (var item in mainList.Where(m => m.im_iban.Length > len))
                    item.im_iban = item.im_iban.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_bic));
                foreach (var item in mainList.Where(m => m.im_bic.Length > len))
                    item.im_bic = item.im_bic.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_betalingnaam));
                foreach (var item in mainList.Where(m => m.im_betalingnaam.Length > len))
                    item.im_betalingnaam = item.im_betalingnaam.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_betalingplaats));
                foreach (var item in mainList.Where(m => m.im_betalingplaats.Length > len))
                    item.im_betalingplaats = item.im_betalingplaats.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_verblijfsverg));
                foreach (var item in mainList.Where(m => m.im_verblijfsverg.Length > len))
                    item.im_verblijfsverg = item.im_verblijfsverg.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_rbwnr));
                foreach (var item in mainList.Where(m => m.im_rbwnr.Length > len))
                    item.im_rbwnr = item.im_rbwnr.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_zorgpolis));
                foreach (var item in mainList.Where(m => m.im_zorgpolis.Length > len))
                    item.im_zorgpolis = item.im_zorgpolis.Substring(0, len);
            }

            {
                var len = model.GetType().GetMaxLength(ReflectionHelpers.GetPropertyName(() => model.im_contactmemo));
                foreach (var item in mainList.Where(m => m.im_contactmemo.Length > len))
                    item.im_contactmemo = item.im_contactmemo.Substring(0, len);
            }
        }

        /// <summary>
        /// Rows whose data object is an ImportUrenErrorModel get blue text on a white background.
        /// Other rows keep their default appearance.
        /// </summary>
        private void grvErrors_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var model = ((GridView)sender).GetRow(e.RowHandle) as ImportUrenErrorModel;
            if (model != null)
            {
                e.Appearance.BackColor = Color.White;
                e.Appearance.ForeColor = Color.Blue;
            }
        }

        private void grdMain_FocusedViewChanged(object sender, ViewFocusEventArgs e)
        {
            // When a detail view takes focus, the parent grid moves its focused row to the row
            // that owns that detail view. This keeps the selected master row matching the detail
            // being worked on.
            if (e.View != null && e.View.IsDetailView)
                (e.View.ParentView as GridView).FocusedRowHandle = e.View.SourceRowHandle;
        }

        private async void FormImportUzk_DragDrop(object sender, DragEventArgs e)
        {
            var fileDropHandler = new ImportFileDropHandler();
            // The form is handed to the drop handler only when no records are loaded. When records
            // exist, null is passed instead.
            await fileDropHandler.Start(e.Data, mainList.Count == 0 ? this : null);
        }

        private void FormImportUzk_DragOver(object sender, DragEventArgs e)
        {
            // Every drag over the form is shown as a move, whatever data it carries. Whether the
            // drop is usable is decided later by the drop handler.
            e.Effect = DragDropEffects.Move;
        }

        private void mniCsv_Click(object sender, EventArgs e)
        {
            // Forwards to the parameterless overload, which does the CSV work.
            mniCsv_Click();
        }

        private void psbHelp_Click(object sender, EventArgs e)
        {
            OF.ShowHelp(HelpTopic);
        }

        /// <summary>
        /// Checks every administration for a Freepack11 transport file and offers the found files
        /// to the user one by one. Accepting a file loads it and ends the loop. Choosing delete
        /// removes that file on the server and moves on to the next one.
        /// </summary>
        private async void mniRegelTransport_Click(object sender, EventArgs e)
        {
            string caption = mniRegelTransport.Text;
            List<AdminTransCheckModel> adminCheckList = new List<AdminTransCheckModel>();
            var adminList = await AppClass.Instance.AppLists.GetAdmList();
            var divRepo = AppRoot.Get<IDiversenRepo>();
            foreach (var admin in adminList)
            {
                // Each administration is checked only for the Freepack11 transport type. The
                // description added below labels these matches for the confirmation dialog.
                var model = new RegelTransModel { AdminKey = admin.af_guid, TransportType = RegelTransType.Freepack11 };
                var checkModel = await divRepo.RegelTransCheckFileForDownload(model);
                // Only administrations whose check reports an existing file are kept. The check
                // result is stored with each one because it carries the download URL, timestamp
                // and transport type used later.
                if (checkModel.FileExists)
                    adminCheckList.Add(new AdminTransCheckModel { Admin = admin, Check = checkModel, TypeDescription = "Freepack export (161v2)" });
            }

            // An empty result means no administration has a file, so the user only gets an
            // information message.
            if (adminCheckList.IsNullOrEmpty())
                OF.InfoBox(caption, RegelneefStrings.FormImport_GeenImportBestandGevonden);
            else foreach (var adminTransCheck in adminCheckList)
            {
                bool proceed = true;
                // The overwrite question is asked again for each offered file while records are
                // loaded. Saying no skips that file and goes on to the next one. Records are only
                // deleted later, after the file is accepted.
                if (RecordCount > 0)
                {
                    proceed = OF.YesNoBox(Text, RegelneefStrings.FormImportKlant_GegevensWordenVerwDoorgaan, true);
                }

                if (proceed)
                {
                    // Lets the form handle pending window messages after the question box closes
                    // and before the download begins.
                    Application.DoEvents();
                    // A new GUID as the file name in the user's temp folder keeps each download
                    // from overwriting an earlier one.
                    var fileName = Path.Combine(AppClass.Instance.TempPathUser, $"{Guid.NewGuid()}.txt");
                    var isDownloaded = await AppFunctions.DownloadFile(adminTransCheck.Check.Url, fileName);
                    if (isDownloaded)
                    {
                        // The transport type is taken from the check result rather than fixed
                        // here. The same model serves both to remember the loaded source and to
                        // delete the server file.
                        var regelTransModel = new RegelTransModel { AdminKey = adminTransCheck.Admin.af_guid, TransportType = adminTransCheck.Check.TransType };
                        StringBuilder sb = new StringBuilder();
                        // The timestamp is shown as day, abbreviated month, hours and minutes,
                        // with no year.
                        sb.AppendLine(SoltaZaStrings.Datum + ": " + adminTransCheck.Check.ExistingTimestamp.ToString("dd-MMM HH:mm"));
                        sb.AppendLine(SoltaZaStrings.Type + ": " + adminTransCheck.TypeDescription);
                        sb.AppendLine(SoltaZaStrings.Administratie + ": " + adminTransCheck.Admin.codeoms);
                        sb.AppendLine();
                        sb.AppendLine(RegelneefStrings.FormImport_DezeGegevensInlezen);
                        // The dialog's Retry result is labelled as the delete choice, and its
                        // outcome is handled below.
                        YesNoRetryDialog dialog = new YesNoRetryDialog(caption, sb.ToString(), true, SoltaZaStrings.Verwijderen, 120);
                        var dialogResult = dialog.Show();
                        // Yes clears any loaded records first, so the Freepack data replaces them
                        // rather than being added to them. The transport model is then remembered,
                        // and break stops offering the remaining administrations.
                        if (dialogResult == DialogResult.Yes)
                        {
                            if (RecordCount > 0)
                                DeleteAll();
                            ReadFreepack161(fileName);
                            currentRegelTransModel = regelTransModel;
                            break;
                        }

                        // Retry deletes the transport file on the server and shows a notice only
                        // when the delete succeeds. The loop then goes on to the next
                        // administration.
                        if (dialogResult == DialogResult.Retry)
                        {
                            var isDeleted = await divRepo.RegelTransDeleteFile(regelTransModel);
                            if (isDeleted)
                                OF.TaskbarNotifier(caption, SoltaZaStrings.BestandIsVerwijderd);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs each time the read-file menu opens. It can only hide the transport item or disable
        /// the API item; nothing here shows or enables them again.
        /// </summary>
        private void mnuReadFile_Popup(object sender, EventArgs e)
        {
            if (AppClass.Instance.AppSet.se_RegelTransport == false)
                mniRegelTransport.Visible = false;
            if (AppClass.Instance.AppSet.se_ApiImportFiles == false)
                mniImportFilesApi.Enabled = false;
        }

        private async void psbImportInbox_Click(object sender, EventArgs e)
        {
            await OpenImportInbox();
        }

        /// <summary>
        /// Shows the import inbox as a modal window and waits until it closes. If a document was
        /// chosen, it is read with the reader that matches its extension.
        /// </summary>
        private async Task OpenImportInbox()
        {
            FormImportInbox newForm = new FormImportInbox();
            newForm.EnableSelection(false);
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.Center();
            newForm.IsModal = true;
            await newForm.Show();
            if (newForm.SelectionIsMade)
            {
                // With no records loaded, no question is asked and the read goes ahead. With
                // records loaded, confirming deletes them straight away, before the document type
                // is checked.
                bool proceed = true;
                if (RecordCount > 0)
                {
                    proceed = OF.YesNoBox(Text, RegelneefStrings.FormImportKlant_GegevensWordenVerwDoorgaan, true);
                    if (proceed)
                        DeleteAll();
                }

                if (proceed)
                {
                    // Only the first selected document is used.
                    var doc = newForm.GetSelectedList<DocModel>().FirstOrDefault();
                    // The comparison ignores case and matches on the end of the extension, so
                    // "XML" and ".xml" both match. The chosen document is remembered in each
                    // branch just before its reader runs.
                    if (doc.do_extension.EndsWith("xml", StringComparison.OrdinalIgnoreCase))
                    {
                        currentDocModel = doc;
                        await ReadRegelneefXml(doc.fo_name);
                    }
                    else if (doc.do_extension.EndsWith("csv", StringComparison.OrdinalIgnoreCase))
                    {
                        currentDocModel = doc;
                        await ReadCsv(doc.fo_name);
                    }
                    else if (doc.do_extension.EndsWith("xls", StringComparison.OrdinalIgnoreCase)
                             || doc.do_extension.EndsWith("xlsx", StringComparison.OrdinalIgnoreCase))
                    {
                        currentDocModel = doc;
                        await ReadExcel(doc.fo_name);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same inbox flow as the inbox button, so both entry points behave the same way.
        /// </summary>
        private async void mniImportFilesApi_Click(object sender, EventArgs e)
        {
            await OpenImportInbox();
        }
    }
}
