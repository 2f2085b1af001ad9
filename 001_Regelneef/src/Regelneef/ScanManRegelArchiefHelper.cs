/*
 * Stores scanned files as documents in a Regelneef archive folder. GetChosenRegelneefFolder
 * resolves the target from a scan model and may let the user pick another folder under the same
 * root. TransferFilesToRegelneefFolder reads each file, settles name clashes with the user,
 * creates the document, deletes or keeps the source according to the mode, and links the document
 * to a document type when the file carries type info.
 */
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System;
using System.IO;
using System.Windows.Forms;
using Regelneef;

namespace Regelneef
{
    public class ScanManRegelArchiefHelper
    {
        /// <summary>
        /// Returns null when fo_id is not positive or the folder is missing. With two or fewer
        /// folders under its root, the stored folder is returned. With more, a modal picker given
        /// basisnaam decides, and its SelectedFolder is returned.
        /// </summary>
        internal static async Task<FolderModel> GetChosenRegelneefFolder(ScanManBaseModel model, Screen screen)
        {
            FolderModel folder = null;

            if (model.fo_id > 0)
            {
                var folderRepo = SoltaZa.AppRoot.Get<RegelneefShared.IFolderRepo>();
                folder = await folderRepo.GetFolder(model.fo_id);
                if (folder == null) return null;
                var folders = await folderRepo.GetFolders(folder.fo_idroot);
                if (folders.Count > 2)
                {
                    var formFolder = new FormFolderSelect(folders, model.basisnaam);
                    formFolder.SetTarget(AppClass.Instance.FormAppShellInstance, screen);

                    formFolder.IsModal = true;
                    formFolder.Text = RegelneefStrings.ScanManExternArchiefHelper_SelectDoelmap;
                    await formFolder.Show();
                    folder = formFolder.SelectedFolder;
                }
            }
            return folder;
        }

        /// <summary>
        /// Files are handled one at a time. The result lists only files that were stored and, in
        /// Move mode, also deleted from disk.
        /// </summary>
        public static async Task<List<ScanManSourceFileModel>> TransferFilesToRegelneefFolder(List<ScanManSourceFileModel> fileList, FolderModel folder, string caption, ScanTransferMode mode)
        {
            var docRepo = SoltaZa.AppRoot.Get<RegelneefShared.IDocRepo>();
            var transferedFiles = new List<ScanManSourceFileModel>();
            try
            {
                foreach (ScanManSourceFileModel source in fileList)
                {
                    bool proceedCreate = true;
                    string targetFileName = source.GetTargetFileName();
                    string sourceFileNameWithPath = Path.Combine(source.path, source.GetSourceFileName());
                    DateTime fileDateTime = DateTime.Now;

                    // Null bytes mean the file could not be read. An error box is shown and the
                    // file is skipped and left in place.
                    byte[] fileImage = FileUtils.FileToByteArray(sourceFileNameWithPath);
                    if (fileImage != null)
                    {
                        var sourceFileInfo = new FileInfo(sourceFileNameWithPath);
                        fileDateTime = sourceFileInfo.LastWriteTime;
                    }
                    else
                    {
                        proceedCreate = false;
                        OF.ErrorBox(sourceFileNameWithPath, SoltaZaStrings.BestandKonNietGelezenNogGeopend);
                    }

                    if (proceedCreate)
                    {
                        // controleren of bestand al bestaat
                        var existingDoc = await docRepo.GetDocByName(folder.fo_id, targetFileName);
                        // On a name clash the user can choose a new name, replace the existing
                        // document (which is binned under the current user first), or cancel and
                        // skip the file. Any other choice creates the document under the original
                        // name.
                        if (existingDoc != null)
                        {
                            var existsResult = await FormDocExists.Start(targetFileName, folder.fo_id, true);
                            if (existsResult.Choice == DocExistsChoice.Cancel_OtherName)
                            {
                                targetFileName = existsResult.RenamedFileName;
                            }
                            else if (existsResult.Choice == DocExistsChoice.ReplaceExisting)
                            {
                                await docRepo.BinDoc(existingDoc.do_id, AppClass.Instance.UserId);
                            }
                            else if (existsResult.Choice == DocExistsChoice.Cancel)
                            {
                                proceedCreate = false;
                            }
                        }
                    }

                    if (proceedCreate)
                    {
                        // A folder without fo_fc_id stores 0.
                        var newDoc = new DocCreateModel()
                        {
                            do_datetime = fileDateTime,
                            do_name = targetFileName,
                            do_size = fileImage.Length,
                            do_image = fileImage,
                            do_fo_id = folder.fo_id,
                            do_us_id = AppClass.Instance.UserId,
                            fo_fc_id = (folder.fo_fc_id == null ? 0 : folder.fo_fc_id.Value),
                            fo_idroot = folder.fo_idroot,
                            fo_path = folder.fo_path
                        };

                        var createdDoc = await docRepo.CreateDoc(newDoc);

                        if (createdDoc != null)
                        {
                            // In Move mode a file counts as transferred only after its source is
                            // deleted. If deletion fails, the document stays in the archive, an
                            // info box is shown and the file is left out of the result. If
                            // CreateDoc returns null, the source stays on disk and is not
                            // reported.
                            if (mode == ScanTransferMode.Move)
                            {
                                try
                                {
                                    File.Delete(sourceFileNameWithPath);
                                    transferedFiles.Add(source);
                                }
                                catch (Exception ex)
                                {
                                    OF.InfoBox(SoltaZaStrings.Verwijderen, String.Format(SoltaZaStrings.VerwijderenBestandGafMelding_0, ex.Message));
                                }
                            }
                            else if (mode == ScanTransferMode.Copy) transferedFiles.Add(source);


                            if (source.docTypeInfo != null)
                            {
                                // SingleOrDefault throws when several document types share the
                                // code. With no match, continue skips the link.
                                var docTypeObject = (await AppClass.Instance.AppLists.GetDocTypeList()).SingleOrDefault(m => m.dt_code == source.docTypeInfo.DocType);
                                if (docTypeObject == null) continue;

                                // The link uses the root folder id from the created document, not
                                // the target folder's id.
                                var folderLink = new FolderLinkModel
                                {
                                    fl_do_id = createdDoc.do_id,
                                    fl_dt_id = docTypeObject.dt_id,
                                    fl_fo_id = createdDoc.fo_idroot,
                                    fl_uzk_id = source.docTypeInfo.uzkId,
                                    fl_plaatsing_id = source.docTypeInfo.plaatsingId,
                                    fl_uzkcerti_id = source.docTypeInfo.uzkCertiId,
                                    fl_uitleen_id = source.docTypeInfo.uitleenId,
                                    fl_bemiddel_id = source.docTypeInfo.bemiddelId,
                                    fl_autoschade_id = source.docTypeInfo.autoSchadeId
                                };

                                await docRepo.InsertFolderLink(folderLink);
                            }

                        }
                    }
                }
            }
            finally
            {
            }

            return transferedFiles;
        }
    }
}
