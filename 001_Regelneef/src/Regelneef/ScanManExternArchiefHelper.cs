using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    /// <summary>
    /// Files scanned documents into the external archive: the folder (map) of the record under the
    /// archive base path of its kind, the counterpart of ScanManRegelArchiefHelper.
    /// </summary>
    public class ScanManExternArchiefHelper
    {
        public static ScanManSourceFileModel CreateScanManSourceFileModelFromFileInfo(FileInfo fi)
        {
            return new ScanManSourceFileModel
            {
                filenameWithoutExtension = Path.GetFileNameWithoutExtension(fi.Name),
                extension = fi.Extension.TrimStart('.'),
                path = fi.DirectoryName,
                dt = fi.LastWriteTime,
                size = fi.Length
            };
        }

        /// <summary>
        /// The record's map under the base path of its kind. Returns "" (after a notice) when the
        /// record has no map or the folder does not exist.
        /// </summary>
        public static async Task<string> GetMapPath(ScanManBaseModel model)
        {
            int fi_id = model.fi_id ?? -1;
            string basePath = "";
            if (model is ScanManUzkModel) basePath = await AppClass.Instance.UzkBasePath(fi_id);
            else if (model is ScanManKlantModel) basePath = await AppClass.Instance.KlantBasePath(fi_id);
            else if (model is ScanManAutoModel) basePath = await AppClass.Instance.AutoBasePath(fi_id);
            else if (model is ScanManAccomModel) basePath = await AppClass.Instance.AccomBasePath(fi_id);
            else if (model is ScanManUitleenModel) basePath = await AppClass.Instance.UitleenBasePath(fi_id);
            else if (model is ScanManBemiddelModel) basePath = await AppClass.Instance.BemiddelBasePath();
            else if (model is ScanManGoedModel) basePath = await AppClass.Instance.GoedBasePath();
            else if (model is ScanManCaoModel) basePath = await AppClass.Instance.CaoBasePath();
            else if (model is ScanManFiliaalModel) basePath = await AppClass.Instance.FiliaalBasePath();

            if (model.map.IsNullOrWhiteSpace())
            {
                OF.InfoBox(model.basisnaam, RegelneefStrings.ScanManExternArchiefHelper_RecHeeftGeenMapZoAanmaken);
                return "";
            }

            string mapPath = Path.Combine(basePath, model.map.Trim());
            if (!Directory.Exists(mapPath))
            {
                OF.ErrorBox(mapPath, RegelneefStrings.ScanManExternArchiefHelper_DezeDirectoryBestaatNiet);
                return "";
            }
            return mapPath;
        }

        /// <summary>
        /// Copies or moves the files into the map; a name already there gets a unique name. A file
        /// that cannot be copied is skipped, and in Move mode a file counts as transferred only
        /// once its source is deleted.
        /// </summary>
        public static List<ScanManSourceFileModel> TransferFilesToMap(List<ScanManSourceFileModel> fileList, string mapPath, string dialogCaption, Screen screen, ScanTransferMode mode)
        {
            var transferedFiles = new List<ScanManSourceFileModel>();
            foreach (ScanManSourceFileModel source in fileList)
            {
                string sourceFile = Path.Combine(source.path, source.GetSourceFileName());
                string targetFile = Path.Combine(mapPath, OF.GetUniqueFileName(mapPath, source.GetTargetFileName()));
                try
                {
                    File.Copy(sourceFile, targetFile);
                }
                catch (Exception ex)
                {
                    OF.ErrorBox(dialogCaption, RegelneefStrings.ScanManExternArchiefHelper_FoutVerpBestand + "\r\n" + sourceFile + "\r\n" + ex.Message);
                    continue;
                }

                if (mode == ScanTransferMode.Move)
                {
                    try
                    {
                        File.Delete(sourceFile);
                        transferedFiles.Add(source);
                    }
                    catch (Exception ex)
                    {
                        OF.ErrorBox(dialogCaption, RegelneefStrings.ScanManExternArchiefHelper_FoutVerwBestand + "\r\n" + sourceFile + "\r\n" + ex.Message);
                    }
                }
                else transferedFiles.Add(source);
            }
            return transferedFiles;
        }
    }
}
