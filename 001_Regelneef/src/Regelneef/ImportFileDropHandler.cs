/*
 * Turns dropped data into a single import. Start takes either an Outlook attachment or the first
 * dropped file path and wraps it in an ImportFileModel that guesses its type. StartImport then
 * hands it to the matching reader of FormImportUzk, opening a new form when none was passed in.
 * Unknown types only produce a taskbar notice.
 */
using iwantedue.Windows.Forms;
using WelveVio;
using SoltaZa;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    /// <summary>
    /// Handles drag-n-drop files onto form
    /// </summary>
    public class ImportFileDropHandler
    {
        /// <summary>
        /// Overwritten by each Start call with the form passed in; StartImport replaces a null
        /// value with a newly opened form.
        /// </summary>
        private FormImportUzk importForm = null;

        private enum UzkImportFileType
        {
            Excel,
            Xml,
            Freepack,
            Unknown,
            Csv
        }

        /// <summary>
        /// Import file Model
        /// </summary>
        private class ImportFileModel
        {
            public ImportFileModel(string file)
            {
                FilenameWithPath = file;
                FileType = DetectType(file);
            }

            /// <summary>
            /// Only the trailing characters are checked, not a dotted extension. The xml result can
            /// still change: the csv test is not chained to it, so an xml file also goes through
            /// the content check and becomes Freepack if its text starts with "[UZK002]".
            /// </summary>
            private UzkImportFileType DetectType(string file)
            {
                UzkImportFileType ft = UzkImportFileType.Unknown;

                if (file.EndsWith("xml", System.StringComparison.OrdinalIgnoreCase))
                {
                    ft = UzkImportFileType.Xml;
                }
                if (file.EndsWith("csv", System.StringComparison.OrdinalIgnoreCase))
                {
                    ft = UzkImportFileType.Csv;
                }
                else if (file.EndsWith("xls", System.StringComparison.OrdinalIgnoreCase) || file.EndsWith("xlsx", System.StringComparison.OrdinalIgnoreCase))
                {
                    ft = UzkImportFileType.Excel;
                }
                else
                {
                    // Any file not ending in csv, xls or xlsx is read whole into a string to look
                    // for the marker.
                    string regel = OF.ReadFileToString(file);
                    if (regel.StartsWith("[UZK002]", System.StringComparison.OrdinalIgnoreCase)) ft = UzkImportFileType.Freepack;
                }
                return ft;

            }

            public string FilenameWithPath { get; set; }
            public UzkImportFileType FileType { get; set; }
        }

        /// <summary>
        /// Verwerk de drop die vanuit Outlook wegkomt
        /// </summary>
        /// <param name="data"></param>
        /// <param name="_importForm"></param>
        /// <returns></returns>
        public async Task<bool> Start(IDataObject data, FormImportUzk _importForm)
        {
            importForm = _importForm;

            List<ImportFileModel> fileList = new List<ImportFileModel>();

            // Outlook drops carry names and contents as parallel arrays in the FileGroupDescriptor
            // and FileContents formats; only index 0 is imported.
            if (data.GetDataPresent("FileGroupDescriptor"))
            {
                OutlookDataObject dataObject = new OutlookDataObject(data);
                string[] filenames = (string[])dataObject.GetData("FileGroupDescriptor");
                MemoryStream[] filestreams = (MemoryStream[])dataObject.GetData("FileContents");
                if (filenames.Length > 0)
                {
                    int fileIndex = 0;
                    // '?' in the name becomes '_' before the name is used in a path.
                    string filename = filenames[fileIndex].Replace('?', '_');
                    MemoryStream filestream = filestreams[fileIndex];
                    string tempDir = AppFunctions.CreateUserTempFolder();
                    // The attachment is written to a per-user temp folder under a name from
                    // GetUniqueFileName.
                    string targetFile = Path.Combine(tempDir, OF.GetUniqueFileName(tempDir, filename));
                    OF.ByteArrayToFile(filestream.ReadToByteArray(), targetFile);
                    fileList.Add(new ImportFileModel(targetFile));
                }
            }
            else if (data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
            {
                string[] files = (string[])data.GetData(System.Windows.Forms.DataFormats.FileDrop);

                if (files.Length > 0)
                {
                    // Only the first of several dropped paths is used, and the file stays where it
                    // is.
                    fileList.Add(new ImportFileModel(files[0]));
                }
            }

            if (fileList.Count > 0)
            {
                Screen currentScreen = Screen.PrimaryScreen;
                // The screen is only used when StartImport must open a form, which happens only
                // when none was passed in, so then the primary screen applies.
                if (importForm != null) currentScreen = importForm.CurrentScreen;
                await StartImport(fileList[0], currentScreen);
            }


            // Returns true whether or not anything was imported.
            return true;
        }


        /// <summary>
        /// Start import voor éénn file
        /// </summary>
        /// <param name="fileModel"></param>
        private async Task StartImport(ImportFileModel fileModel, Screen currentScreen)
        {
            if (fileModel.FileType != UzkImportFileType.Unknown)
            {
                // The new form is shown and awaited before the file is read into it.
                if (importForm == null)
                {
                    importForm = new FormImportUzk();
                    importForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                    await importForm.Show();
                }

                if (fileModel.FileType == UzkImportFileType.Excel)
                {
                    await importForm.ReadExcel(fileModel.FilenameWithPath);
                }
                else if (fileModel.FileType == UzkImportFileType.Csv)
                {
                    await importForm.ReadCsv(fileModel.FilenameWithPath);
                }
                else if (fileModel.FileType == UzkImportFileType.Xml)
                {
                    await importForm.ReadRegelneefXml(fileModel.FilenameWithPath);
                }
                else if (fileModel.FileType == UzkImportFileType.Freepack)
                {
                    importForm.ReadFreepack161(fileModel.FilenameWithPath);
                }
            }
            else
            {
                // An unknown file opens no form; the user only gets the notice.
                OF.TaskbarNotifier(RegelneefStrings.ImportFileDropHandler_ImpUzk, RegelneefStrings.ImportFileDropHandler_BestandNietHerkend);
            }
        }
    }
}
