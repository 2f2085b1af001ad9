using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    /// <summary>
    /// Scan manager: lists the files in a scan folder (the user's scan path, or CustomFileLocation
    /// set by the caller) and copies or moves the marked files into the archive of one record (a
    /// worker, client, car, ...), through the ScanMan*ArchiefHelper classes.
    /// </summary>
    public partial class FormScanMan : FormAppBase2
    {
        private List<ScanManSourceFileModel> fileList = new List<ScanManSourceFileModel>();
        private List<ScanManBaseModel> recordList = new List<ScanManBaseModel>();

        /// <summary>
        /// A folder to read instead of the user's scan path, e.g. a download folder.
        /// </summary>
        public string CustomFileLocation { get; set; }

        public FormScanMan()
        {
            InitializeComponent();
            AppClass.Instance.SetGridDefaults(grvFiles);
            AppClass.Instance.SetGridDefaults(grvRecords);
            grvFiles.OptionsSelection.MultiSelect = true;
            cmbSoort.Properties.Items.AddRange(new object[] { "Uitzendkracht", "Klant", "Auto", "Accommodatie", "Uitlener", "Bemiddelaar", "Bruikleengoed", "Cao", "Filiaal" });
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            Text = "ScanMan";
            sleMap.Text = CustomFileLocation.IsNullOrWhiteSpace() ? AppClass.Instance.UserSet.us_scanpath : CustomFileLocation;
            grdFiles.DataSource = fileList;
            grdRecords.DataSource = recordList;
            // The PDF splitter and the auto archive send this after they made or moved files.
            grdFiles.RegisterForRefreshMessage("SCANMANFILES");
            grdFiles.OurDataRefresh += (s, ev) => FillFiles();
            FillFiles();
            // The handler is attached after the first choice, so the records are read once here.
            cmbSoort.SelectedIndex = 0;
            cmbSoort.SelectedIndexChanged += cmbSoort_SelectedIndexChanged;
            await FillRecords();
        }

        private void FillFiles()
        {
            var newList = new List<ScanManSourceFileModel>();
            if (!sleMap.Text.IsNullOrWhiteSpace() && Directory.Exists(sleMap.Text))
                newList = new DirectoryInfo(sleMap.Text).GetFiles().OrderBy(f => f.Name).Select(ScanManExternArchiefHelper.CreateScanManSourceFileModelFromFileInfo).ToList();
            grdFiles.RefreshFromNewList(grvFiles, fileList, newList);
            lblTotaal.Text = RegelneefStrings.FormScanMan_TotaalAantalBestanden + ": " + fileList.Count;
        }

        /// <summary>
        /// The records of the chosen kind, limited to the branches the user may read and write.
        /// </summary>
        private async Task FillRecords()
        {
            var filRechten = AppClass.Instance.FilRechten;
            List<ScanManBaseModel> newList;
            switch (cmbSoort.SelectedIndex)
            {
                case 1: newList = (await AppRoot.Get<IKlantRepo>().GetScanManKlantList(Ids(await filRechten.GetListFiliaalKlant_LezenSchrijven()))).Cast<ScanManBaseModel>().ToList(); break;
                case 2: newList = (await AppRoot.Get<IAutoRepo>().GetScanManAutoList(Ids(await filRechten.GetListFiliaalAuto_LezenSchrijven()))).Cast<ScanManBaseModel>().ToList(); break;
                case 3: newList = (await AppRoot.Get<IAccomRepo>().GetScanManAccomList(Ids(await filRechten.GetListFiliaalAccom_LezenSchrijven()))).Cast<ScanManBaseModel>().ToList(); break;
                case 4: newList = (await AppRoot.Get<IUitleenRepo>().GetScanManUitleenList(Ids(await filRechten.GetListFiliaalUzk_LezenSchrijven()))).Cast<ScanManBaseModel>().ToList(); break;
                case 5: newList = (await AppRoot.Get<IBemiddelRepo>().GetScanManBemiddelList()).Cast<ScanManBaseModel>().ToList(); break;
                case 6: newList = (await AppRoot.Get<IGoedRepo>().GetScanManGoedList()).Cast<ScanManBaseModel>().ToList(); break;
                case 7: newList = (await AppRoot.Get<ICaoRepo>().GetScanManCaoList()).Cast<ScanManBaseModel>().ToList(); break;
                case 8: newList = (await AppRoot.Get<IFiliaalRepo>().GetScanManFiliaalList()).Cast<ScanManBaseModel>().ToList(); break;
                default: newList = (await AppRoot.Get<IUzkRepo>().GetScanManUzkList(Ids(await filRechten.GetListFiliaalUzk_LezenSchrijven()))).Cast<ScanManBaseModel>().ToList(); break;
            }
            recordList.Clear();
            recordList.AddRange(newList.OrderBy(m => m.basisnaam));
            grdRecords.RefreshDataSource();
        }

        private static List<int> Ids(IEnumerable<FiliaalRechtModel> filialen) => filialen.Select(f => f.fi_id).ToList();

        private async void cmbSoort_SelectedIndexChanged(object sender, EventArgs e)
        {
            await FillRecords();
        }

        private void psbMapSelect_Click(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog { Description = RegelneefStrings.FormScanMan_SelecteerDeMapWaarScansStaan, SelectedPath = sleMap.Text })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    sleMap.Text = dialog.SelectedPath;
                    FillFiles();
                }
            }
        }

        private void psbMapExplore_Click(object sender, EventArgs e)
        {
            if (sleMap.Text.IsNullOrWhiteSpace())
                OF.InfoBox(Text, RegelneefStrings.FormScanMan_NogGeenMapSelect);
            else
                OF.ExploreFolder(sleMap.Text);
        }

        private void psbRefresh_Click(object sender, EventArgs e)
        {
            FillFiles();
        }

        /// <summary>
        /// A scanned PDF opens in the PDF splitter (it splits at the pages with a QR code); other files open as is.
        /// </summary>
        private async void grdFiles_OurChoose(object sender, EventArgs e)
        {
            if (grdFiles.GetFocusedObject(grvFiles) is ScanManSourceFileModel file)
            {
                string path = Path.Combine(file.path, file.GetSourceFileName());
                if (!string.Equals(Path.GetExtension(path), ".pdf", StringComparison.OrdinalIgnoreCase))
                {
                    OF.LaunchFile(path);
                    return;
                }
                var splitter = new FormPdfSplitter { FileName = path };
                splitter.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                await splitter.Show();
            }
        }

        private async void psbCopy_Click(object sender, EventArgs e)
        {
            await Transfer(ScanTransferMode.Copy, RegelneefStrings.FormScanMan_KopierenNaar, RegelneefStrings.FormScanMan_VolgendeBestWordenGekopieerd);
        }

        private async void psbMove_Click(object sender, EventArgs e)
        {
            await Transfer(ScanTransferMode.Move, RegelneefStrings.FormScanMan_VerplaatsenNaar, RegelneefStrings.FormScanMan_VolgendeBestWordenVerpl);
        }

        /// <summary>
        /// Asks for confirmation with the file names, then files the marked files into the
        /// Regelneef archive folder of the record (chosen by the user when there are several) or,
        /// without that archive, into the record's map.
        /// </summary>
        private async Task Transfer(ScanTransferMode mode, string caption, string question)
        {
            var files = grdFiles.GetSelectedObjects<ScanManSourceFileModel>(grvFiles);
            var record = grdRecords.GetFocusedObject(grvRecords) as ScanManBaseModel;
            if (files.IsNullOrEmpty())
            {
                OF.InfoBox(caption, RegelneefStrings.FormScanMan_MarkeerBestanden);
                return;
            }
            if (record == null)
            {
                OF.InfoBox(caption, string.Format(RegelneefStrings.FormScanMan_Markeer_0_RecordWaarBestHeenMoeten, cmbSoort.Text));
                return;
            }
            caption = caption + " " + record.basisnaam;
            if (!OF.YesNoBox(caption, question + "\r\n\r\n" + string.Join("\r\n", files.Select(f => f.GetSourceFileName())), false))
                return;

            List<ScanManSourceFileModel> transfered = null;
            using (new HourGlass())
            {
                if (AppClass.Instance.RegelneefArchief)
                {
                    FolderModel folder = await ScanManRegelArchiefHelper.GetChosenRegelneefFolder(record, CurrentScreen);
                    if (folder == null)
                        OF.InfoBox(caption, RegelneefStrings.FormScanMan_NogGeenMapGekoppeld);
                    else
                        transfered = await ScanManRegelArchiefHelper.TransferFilesToRegelneefFolder(files, folder, caption, mode);
                }
                else
                {
                    string mapPath = await ScanManExternArchiefHelper.GetMapPath(record);
                    if (!mapPath.IsNullOrWhiteSpace())
                        transfered = ScanManExternArchiefHelper.TransferFilesToMap(files, mapPath, caption, CurrentScreen, mode);
                }
            }
            if (transfered != null)
                OF.InfoBox(caption, RegelneefStrings.FormScanMan_AantalGekopieerd + ": " + transfered.Count);
            FillFiles();
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
