using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Regelneef
{
    /// <summary>
    /// Archives split scan PDFs by the QR code on their first page ("UK|uk_id|persnr|doccode"):
    /// each file is checked (exists, is a PDF, has a QR, the worker and document code are known,
    /// the worker has a folder) and the ready ones are moved into the worker's archive with their
    /// document type.
    /// </summary>
    public partial class FormPdfAutoArchive : FormAppBase2
    {
        private class ArchiveItem
        {
            public string File { get; set; }
            public string Naam { get; set; }
            public string Status { get; set; }
            public bool Gereed;
            public QrInfoModel Qr;
            public ScanManUzkModel Uzk;
        }

        private readonly List<string> files = new List<string>();
        private readonly List<ArchiveItem> items = new List<ArchiveItem>();

        public FormPdfAutoArchive()
        {
            InitializeComponent();
            AppClass.Instance.SetGridDefaults(grvMain);
        }

        public void AddFiles(List<string> fileList)
        {
            files.AddRange(fileList);
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            Text = RegelneefStrings.FormPdfSplitter_Archiveren;
            grdMain.DataSource = items;
            using (new HourGlass())
                await Investigate();
        }

        private async Task Investigate()
        {
            var docTypes = await AppClass.Instance.AppLists.GetDocTypeList();
            items.Clear();
            foreach (string file in files)
            {
                var item = new ArchiveItem { File = file };
                items.Add(item);
                if (!File.Exists(file)) { item.Status = RegelneefStrings.FormPdfAutoArchive_BestandNietGevonden; continue; }
                if (!string.Equals(Path.GetExtension(file), ".pdf", StringComparison.OrdinalIgnoreCase)) { item.Status = RegelneefStrings.FormPdfAutoArchive_BestandGeenPdf; continue; }
                item.Qr = QRHelper.PdfQRecognize(file);
                if (item.Qr == null || !item.Qr.IsValid) { item.Status = RegelneefStrings.FormPdfAutoArchive_QrOntbreekt; continue; }
                if (item.Qr.Entity != "UK") { item.Status = RegelneefStrings.FormPdfAutoArchive_QrAfwijkend; continue; }
                item.Uzk = (await AppRoot.Get<IUzkRepo>().GetScanManUzkListByUzk(new List<int> { item.Qr.Id })).FirstOrDefault();
                if (item.Uzk == null) { item.Status = RegelneefStrings.FormPdfAutoArchive_UzkNietHerkend; continue; }
                item.Naam = item.Uzk.naam;
                if ((item.Uzk.uk_persnr ?? "").Trim() != (item.Qr.Code ?? "").Trim()) { item.Status = RegelneefStrings.FormPdfAutoArchive_UzkHerkendMaarPersnAfw; continue; }
                if (!docTypes.Any(m => m.dt_code == item.Qr.DocCode)) { item.Status = RegelneefStrings.FormPdfAutoArchive_DoccodeNietHerkend; continue; }
                // The archive needs the worker's folder: a Regelneef archive folder or a map on disk.
                if (AppClass.Instance.RegelneefArchief ? item.Uzk.fo_id <= 0 : item.Uzk.map.IsNullOrWhiteSpace()) { item.Status = RegelneefStrings.FormPdfAutoArchive_UzkHeeftGeenMap; continue; }
                item.Status = RegelneefStrings.FormPdfAutoArchive_GereedVoorArch;
                item.Gereed = true;
            }
            grdMain.RefreshDataSource();
            psbArchive.Enabled = items.Any(m => m.Gereed);
        }

        /// <summary>
        /// Moves each ready file into its worker's archive, linked to the document type of its QR.
        /// </summary>
        private async void psbArchive_Click(object sender, EventArgs e)
        {
            using (new HourGlass())
            {
                foreach (var item in items.Where(m => m.Gereed).ToList())
                {
                    var source = ScanManExternArchiefHelper.CreateScanManSourceFileModelFromFileInfo(new FileInfo(item.File));
                    source.docTypeInfo = new DocTypeInfo { DocType = item.Qr.DocCode, uzkId = item.Uzk.uk_id };
                    List<ScanManSourceFileModel> done = null;
                    if (AppClass.Instance.RegelneefArchief)
                    {
                        FolderModel folder = await AppRoot.Get<IFolderRepo>().GetFolder(item.Uzk.fo_id);
                        if (folder != null)
                            done = await ScanManRegelArchiefHelper.TransferFilesToRegelneefFolder(new List<ScanManSourceFileModel> { source }, folder, Text, ScanTransferMode.Move);
                    }
                    else
                    {
                        string mapPath = await ScanManExternArchiefHelper.GetMapPath(item.Uzk);
                        if (mapPath.IsNullOrWhiteSpace())
                            item.Status = RegelneefStrings.FormPdfAutoArchive_MapUzkBestaatNiet;
                        else
                            done = ScanManExternArchiefHelper.TransferFilesToMap(new List<ScanManSourceFileModel> { source }, mapPath, Text, CurrentScreen, ScanTransferMode.Move);
                    }
                    if (!done.IsNullOrEmpty())
                    {
                        item.Status = RegelneefStrings.FormPdfAutoArchive_Gearchiveerd;
                        item.Gereed = false;
                    }
                }
            }
            grdMain.RefreshDataSource();
            psbArchive.Enabled = items.Any(m => m.Gereed);
            MessengerHelper.SendOurRefreshMessage("SCANMANFILES");
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
