/*
 * Moves a list of files into the archive of a scan model, which is either a Regelneef folder or an
 * external map path depending on AppClass.Instance.RegelneefArchief. If any files were moved, a
 * taskbar notice shows their count.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public class ScanManGenericArchiefHelper
    {
        public static async Task TransferFileListToArchive(List<string> sourceFileList, RegelneefShared.ScanManBaseModel scanManBaseModel, string dialogCaption, System.Windows.Forms.Screen screen)
        {
            bool proceed = true;
            List<RegelneefShared.ScanManSourceFileModel> transferedFiles = null;
            List<RegelneefShared.ScanManSourceFileModel> fileListScanMan = new List<RegelneefShared.ScanManSourceFileModel>();

            foreach (var sourceFile in sourceFileList)
            {
                var fi = new System.IO.FileInfo(sourceFile);
                fileListScanMan.Add(ScanManExternArchiefHelper.CreateScanManSourceFileModelFromFileInfo(fi));
            }

            // The scan model's fo_id picks the target folder. If that folder does not load,
            // nothing is moved and no notice appears.
            if (AppClass.Instance.RegelneefArchief)
            {
                var folderRepo = SoltaZa.AppRoot.Get<RegelneefShared.IFolderRepo>();
                RegelneefShared.FolderModel folder = await folderRepo.GetFolder(scanManBaseModel.fo_id);

                if (!(folder is null))
                {
                    transferedFiles = await ScanManRegelArchiefHelper.TransferFilesToRegelneefFolder(fileListScanMan, folder, "", ScanTransferMode.Move);
                }
            }
            else
            {
                string mapPath = await ScanManExternArchiefHelper.GetMapPath(scanManBaseModel);
                // A blank map path ends the transfer without a message.
                if (mapPath.IsNullOrWhiteSpace()) proceed = false;

                if (proceed)
                {
                    transferedFiles = ScanManExternArchiefHelper.TransferFilesToMap(fileListScanMan, mapPath, dialogCaption, screen, ScanTransferMode.Move);
                }
            }

            if (!transferedFiles.IsNullOrEmpty()) OF.TaskbarNotifier("", SoltaZaStrings.AantalBestandenGekopieerd + ": " + transferedFiles.Count.ToString());
        }
    }
}
