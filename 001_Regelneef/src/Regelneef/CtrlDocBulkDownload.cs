/*
 * Lists the records of one table, works out how many documents each record's folder tree holds,
 * and copies those documents to a local folder with the same folder layout. Fill runs the Fill
 * method for the table passed to the constructor; it turns repository rows into
 * DocBulkDownloadModel rows in List, which is bound to the grid. InvestigateAll then asks docRepo
 * for each row's folders and documents and drops rows without documents. Start asks for a target
 * folder and calls DoDownload for each chosen row; errors are collected in one shared list. The
 * status field decides which buttons SetControls enables, and CancelWasPressed is set by the
 * cancel button and read between files and rows.
 */
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using RegelneefShared;
using DallanoStrings = Regelneef.RegelneefStrings;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Printing;

namespace Regelneef
{
    public partial class CtrlDocBulkDownload : UserControl
    {
        /// <summary>
        /// Drives SetControls: in Empty only Investigate is enabled, Investigating and Downloading
        /// disable all four buttons, and Filled enables all four.
        /// </summary>
        private enum ControlStatus
        {
            Empty,
            Investigating,
            Filled,
            Downloading,
        }

        /// <summary>
        /// One grid row per record; EntFolderId is the root of that record's document tree, and
        /// FolderList, DocList and FilesSource stay unset until Investigate fills them.
        /// </summary>
        private class DocBulkDownloadModel
        {
            public int EntFolderId { get; set; }
            public int EntId { get; set; }
            public string EntNaam { get; set; }
            public string EntKenmerk { get; set; }
            public string EntFiliaal { get; set; }
            public string EntMap { get; set; }
            /// <summary>
            /// Number of documents found by Investigate; null until then, and rows where it is 0
            /// are removed by InvestigateAll.
            /// </summary>
            public int? FilesSource { get; set; }

            public List<FolderModel> FolderList { get; set; }
            public List<DocModel> DocList { get; set; }

            // Calculated fields
            public string InfoSource
            {
                // Shows "?" before the row is investigated, otherwise the count, so 12 documents
                // show as "12"; the grid footer total for this field comes from
                // grvMain_CustomSummaryCalculate.
                get
                {
                    String result = string.Empty;
                    if (!FilesSource.HasValue)
                        result = "?";
                    else
                        result = String.Format("{0}", FilesSource);
                    return result;
                }
            }

            public DocBulkDownloadModel()
            {
                // Starts empty so the folder name is never null before a Fill method sets it from
                // the record.
                EntMap = "";
            }
        }


        /// <summary>
        /// Stays null in the designer, because the constructor only looks it up outside design
        /// mode.
        /// </summary>
        IDocRepo docRepo;
        /// <summary>
        /// This list is the grid's DataSource and is changed in place, which is why each change is
        /// followed by RefreshData.
        /// </summary>
        List<DocBulkDownloadModel> List = new List<DocBulkDownloadModel>();
        /// <summary>
        /// Until this is true, the custom footer summary leaves its total unset.
        /// </summary>
        bool loadingCompleted = false;
        ControlStatus status = ControlStatus.Empty;

        Tables table;
        /// <summary>
        /// Reset at the start of every download run and only read between files and rows, so a
        /// cancel takes effect after the current file.
        /// </summary>
        bool CancelWasPressed;
        /// <summary>
        /// Set by the Fill method of the chosen table and used in the name of the download folder.
        /// </summary>
        string Title;

        public CtrlDocBulkDownload(Tables table)
        {
            InitializeComponent();
            this.table = table;

            // The grid is bound to List once, and later fills add to the same list instance.
            grdMain.DataSource = List;
            AppClass.Instance.SetGridDefaults(grvMain);
            grvMain.OptionsCustomization.AllowGroup = false;
            grvMain.OptionsCustomization.AllowColumnMoving = false;
            grvMain.OptionsSelection.InvertSelection = false;
            // Multiselect lets psbDownload take several selected rows at once.
            grvMain.OptionsSelection.MultiSelect = true;
            grvMain.OptionsCustomization.AllowFilter = false;
            grvMain.OptionsView.ShowFooter = true;

            // In the designer there is no running application to resolve repositories from, so the
            // lookup is skipped there.
            if (!IsDesignMode)
            {
                docRepo = AppRoot.Get<IDocRepo>();
            }
            // Puts the buttons in the Empty state: only Investigate is enabled.
            SetControls();
        }

        void SetControls()
        {
            switch (status)
            {
                case ControlStatus.Empty:
                    psbInvestigate.Enabled = true;
                    psbDownload.Enabled = false;
                    psbDownloadAll.Enabled = false;
                    psbEdit.Enabled = false;
                    break;
                case ControlStatus.Investigating:
                    psbInvestigate.Enabled = false;
                    psbDownload.Enabled = false;
                    psbDownloadAll.Enabled = false;
                    psbEdit.Enabled = false;
                    break;
                case ControlStatus.Filled:
                    psbInvestigate.Enabled = true;
                    psbDownload.Enabled = true;
                    psbDownloadAll.Enabled = true;
                    psbEdit.Enabled = true;
                    break;
                case ControlStatus.Downloading:
                    psbInvestigate.Enabled = false;
                    psbDownload.Enabled = false;
                    psbDownloadAll.Enabled = false;
                    psbEdit.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        protected bool IsDesignMode
        {
            // DesignMode alone is false inside constructors and for nested controls, so the
            // LicenseManager check covers those cases as well.
            get { return DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }

        // INVESTIGATE
        private async void psbInvestigate_Click(object sender, EventArgs e)
        {
            // The list has to be emptied first, because Fill does nothing while List still holds
            // rows.
            if (List.IsNotNullOrEmpty())
            {
                List.Clear();
                grvMain.RefreshData();
            }
            await Fill();
        }

        public async Task Fill()
        {
            // Fill only loads when the list is empty, so a second call without clearing the list
            // is a no-op.
            if (List.IsNullOrEmpty())
            {
                grvMain.ShowLoadingPanel();
                try
                {
                    switch (table)
                    {
                        case Tables.Uzk:
                            await FillUzk();
                            break;
                        case Tables.Klant:
                            await FillKlant();
                            break;
                        case Tables.Auto:
                            await FillAuto();
                            break;
                        case Tables.Accom:
                            await FillAccom();
                            break;
                        case Tables.Uitleen:
                            await FillUitleen();
                            break;
                        case Tables.Bemiddel:
                            await FillBemiddel();
                            break;
                        case Tables.Goed:
                            await FillGoed();
                            break;
                        default:
                            break;
                    }
                    // With a table that has no case above, List stays empty and InvestigateAll
                    // ends in status Empty.
                    await InvestigateAll();
                }
                finally
                {
                    grvMain.HideLoadingPanel();
                    // Set in finally, so the footer summary starts computing even when loading
                    // fails.
                    this.loadingCompleted = true;
                    grvMain.UpdateTotalSummary();
                }
            }
        }

        public async Task FillUzk()
        {
            Title = SoltaZaStrings.Medewerkers;
            var repo = AppRoot.Get<IUzkRepo>();
            List<UzkModel> uzkList = await repo.GetList();
            // Only employees with a non-blank name are listed; the end-trimmed name is both the
            // display name and the folder name.
            foreach (UzkModel uzk in uzkList.Where(m => m.naaminit.IsNotNullOrWhiteSpace()))
            {
                DocBulkDownloadModel model = new DocBulkDownloadModel
                {
                    EntNaam = uzk.naaminit.TrimEnd(),
                    EntMap = uzk.naaminit.TrimEnd(),
                    EntKenmerk = uzk.uk_persnr,
                    EntFiliaal = uzk.fi_naam,
                    EntFolderId = uzk.uk_fo_id,
                    EntId = uzk.uk_id
                };
                List.Add(model);
            }
            grvMain.RefreshData();
        }

        public async Task FillKlant()
        {
            Title = SoltaZaStrings.Klanten;
            var repo = AppRoot.Get<IKlantRepo>();
            List<KlantModel> klantList = await repo.GetList();
            foreach (KlantModel klant in klantList)
            {
                DocBulkDownloadModel model = new DocBulkDownloadModel
                {
                    EntNaam = klant.kl_naam.TrimEnd(),
                    EntMap = klant.kl_naam.TrimEnd(),
                    EntKenmerk = klant.kl_debnr,
                    EntFiliaal = klant.fi_naam,
                    EntFolderId = klant.kl_fo_id,
                    EntId = klant.kl_id
                };
                List.Add(model);
            }
            grvMain.RefreshData();
        }

        public async Task FillAuto()
        {
            Title = SoltaZaStrings.Autos;
            var repo = AppRoot.Get<IAutoRepo>();
            List<AutoModel> autoList = await repo.GetList();
            List<FiliaalModel> filialen = await AppClass.Instance.AppLists.GetFiliaalList();
            foreach (AutoModel auto in autoList)
            {
                DocBulkDownloadModel model = new DocBulkDownloadModel
                {
                    EntNaam = auto.au_type.TrimEnd(),
                    EntMap = (auto.au_type.TrimEnd() + " " +  auto.au_kenteken).TrimEnd(),
                    EntKenmerk = auto.au_kenteken,
                    EntFiliaal = "",
                    EntFolderId = auto.au_fo_id,
                    EntId = auto.au_id
                };
                // FirstOrDefault returns null when the branch id is not in the branch list; the
                // branch name then stays empty.
                if (auto.au_fi_id.HasValue)
                    model.EntFiliaal = filialen.Where(m => m.fi_id == auto.au_fi_id.Value).Select(m => m.fi_naam).FirstOrDefault() ?? "";
                List.Add(model);
            }
            grvMain.RefreshData();
        }

        private async Task FillAccom()
        {
            Title = SoltaZaStrings.Accommodaties;
            var repo = AppRoot.Get<IAccomRepo>();
            List<AccomModel> accomList = await repo.GetList();
            // The branch list is fetched once per fill and looked up per row, rather than queried
            // for each row.
            List<FiliaalModel> filialen = await AppClass.Instance.AppLists.GetFiliaalList();
            foreach (AccomModel accom in accomList)
            {
                DocBulkDownloadModel model = new DocBulkDownloadModel
                {
                    EntNaam = accom.ac_naam.TrimEnd(),
                    EntMap = accom.ac_naam.TrimEnd(),
                    EntKenmerk = accom.ac_code,
                    EntFiliaal = "",
                    EntFolderId = accom.ac_fo_id,
                    EntId = accom.ac_id
                };
                // Same branch lookup as for cars: no branch id or an unknown one leaves the branch
                // name empty.
                if (accom.ac_fi_id.HasValue)
                    model.EntFiliaal = filialen.Where(m => m.fi_id == accom.ac_fi_id.Value).Select(m => m.fi_naam).FirstOrDefault() ?? "";
                List.Add(model);
            }
            grvMain.RefreshData();
        }

        private async Task FillUitleen()
        {
            Title = SoltaZaStrings.Uitleners;
            var repo = AppRoot.Get<IUitleenRepo>();
            List<UitleenModel> uitleenList = await repo.GetList();
            List<FiliaalModel> filialen = await AppClass.Instance.AppLists.GetFiliaalList();
            foreach (UitleenModel uitleen in uitleenList)
            {
                DocBulkDownloadModel model = new DocBulkDownloadModel
                {
                    EntNaam = uitleen.ui_naam.TrimEnd(),
                    EntMap = uitleen.ui_naam.TrimEnd(),
                    EntKenmerk = uitleen.ui_code,
                    EntFiliaal = "",
                    EntFolderId = uitleen.ui_fo_id,
                    EntId = uitleen.ui_id
                };
                if (uitleen.ui_fi_id.HasValue)
                    model.EntFiliaal = filialen.Where(m => m.fi_id == uitleen.ui_fi_id.Value).Select(m => m.fi_naam).FirstOrDefault() ?? "";
                List.Add(model);
            }
            grvMain.RefreshData();
        }

        private async Task FillBemiddel()
        {
            Title = SoltaZaStrings.Bemiddelaars;
            var repo = AppRoot.Get<IBemiddelRepo>();
            List<BemiddelModel> bemiddelList = await repo.GetList();
            foreach (BemiddelModel bemiddel in bemiddelList)
            {
                DocBulkDownloadModel model = new DocBulkDownloadModel
                {
                    EntNaam = bemiddel.bm_naam.TrimEnd(),
                    EntMap = bemiddel.bm_naam.TrimEnd(),
                    EntKenmerk = "",
                    EntFiliaal = "",
                    EntFolderId = bemiddel.bm_fo_id,
                    EntId = bemiddel.bm_id
                };
                List.Add(model);
            }
            grvMain.RefreshData();
        }

        private async Task FillGoed()
        {
            Title = SoltaZaStrings.Bruikleengoederen;
            var repo = AppRoot.Get<IGoedRepo>();
            List<GoedModel> goedList = await repo.GetList();
            foreach (GoedModel goed in goedList)
            {
                DocBulkDownloadModel model = new DocBulkDownloadModel
                {
                    EntNaam = goed.gd_oms.TrimEnd(),
                    EntMap = goed.gd_oms.TrimEnd(),
                    EntKenmerk = goed.gd_code,
                    EntFiliaal = "",
                    EntFolderId = goed.gd_fo_id,
                    EntId = goed.gd_id
                };
                List.Add(model);
            }
            grvMain.RefreshData();
        }

        /// <summary>
        /// Re-examines the rows already in the grid without reloading them from the repository.
        /// </summary>
        private async void psbInvestigateAll_Click(object sender, EventArgs e)
        {
            await InvestigateAll();
        }

        private async Task InvestigateAll()
        {
            try
            {
                // The status is set before the first await so the buttons are disabled while
                // requests are pending, which stops a second click from starting another run.
                this.status = ControlStatus.Investigating;
                SetControls();

                grvMain.ShowLoadingPanel();

                progressBarControl.Visible = true;
                // The bar's maximum is the row count and it steps once per row, before that row's
                // request.
                progressBarControl.Properties.Maximum = List.Count();
                progressBarControl.Position = 0;

                foreach (DocBulkDownloadModel model in List)
                {
                    progressBarControl.PerformStep();
                    // Rows are examined one after another, with one awaited request each.
                    await Investigate(model);
                }
                // Removal happens after the loop, because changing List inside its own foreach
                // would throw; rows with zero documents disappear from the grid.
                List.RemoveAll(m => m.FilesSource == 0);
            }
            finally
            {
                grvMain.HideLoadingPanel();

                progressBarControl.Visible = false;

                grvMain.RefreshData();
                grvMain.UpdateTotalSummary();

                // Ends as Filled only when rows remain, so an empty result leaves only Investigate
                // enabled.
                this.status = List.Count > 0 ? ControlStatus.Filled : ControlStatus.Empty;
                SetControls();
            }
        }

        private async Task Investigate(DocBulkDownloadModel model)
        {
            // Asks for the whole tree below the row's root folder, with IncludeBin set to false.
            var crit = new GetAllFoldersAndDocsFromRootCriteria
            {
                IdRoot = model.EntFolderId,
                IncludeBin = false
            };

            FolderAndDocListModel folderAndDocList = await docRepo.GetAllFoldersAndDocsFromRoot(crit);
            model.FolderList = folderAndDocList.FolderList;
            model.DocList = folderAndDocList.DocList;
            // The document count feeds the grid column, the footer total and the progress maximum
            // in Start.
            model.FilesSource = model.DocList.Count;
        }


        // EDIT
        private async void psbEdit_Click(object sender, EventArgs e)
        {
            // Uses the focused row only, not the multiselection, and does nothing when no row is
            // focused.
            var model = grdMain.GetFocusedObject(grvMain) as DocBulkDownloadModel;
            if (model != null)
            {
                switch (table)
                {
                    case Tables.Uzk:
                        // The first four tables open their editor through a static StartForm; the
                        // last three create the form, set its target and MainId, then show it.
                        await FormUzkEdit.StartForm(model.EntId, Screen.FromControl(this));
                        break;
                    case Tables.Klant:
                        await FormKlantEdit.StartForm(model.EntId, Screen.FromControl(this));
                        break;
                    case Tables.Auto:
                        await FormAutoEdit.StartForm(model.EntId, Screen.FromControl(this));
                        break;
                    case Tables.Accom:
                        await FormAccomEdit.StartForm(model.EntId, Screen.FromControl(this));
                        break;
                    case Tables.Uitleen:
                        var uitleenForm = new FormUitleenEdit();
                        uitleenForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
                        uitleenForm.MainId = model.EntId;
                        await uitleenForm.Show();
                        break;
                    case Tables.Bemiddel:
                        var bemiddelForm = new FormBemiddelEdit();
                        bemiddelForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
                        bemiddelForm.MainId = model.EntId;
                        await bemiddelForm.Show();
                        break;
                    case Tables.Goed:
                        var goedForm = new FormGoedEdit();
                        goedForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
                        goedForm.MainId = model.EntId;
                        await goedForm.Show();
                        break;
                    default:
                        break;
                }
            }
        }


        // DOWNLOAD
        private async void psbDownload_Click(object sender, EventArgs e)
        {
            // Default is het geselecteerde deel, niet de hele lijst.
            await Start(false);
        }

        private async void psbDownloadAll_Click(object sender, EventArgs e)
        {
            await Start(true);
        }

        /// <summary>
        /// Collects the rows, asks for a target folder, then downloads row by row into one new run
        /// folder and reports how many files arrived and what failed.
        /// </summary>
        private async Task Start(bool downloadAll)
        {
            bool proceed = true;
            string basePath = AppClass.Instance.UserPreferences.FormDocBulkDownload_Path;

            List<DocBulkDownloadModel> selected;
            // Download All takes every row in the grid; otherwise only the selected rows are used,
            // and with none selected nothing happens.
            if (downloadAll)
                selected = grdMain.GetObjects<DocBulkDownloadModel>(grvMain);
            else
                selected = grdMain.GetSelectedObjects<DocBulkDownloadModel>(grvMain);

            if (selected.Count > 0)
            {
                var folderDialog = new DevExpress.XtraEditors.XtraFolderBrowserDialog();
                folderDialog.KeepPosition = true;
                // The folder picked last time is offered again as the starting folder.
                if (basePath.IsNotNullOrWhiteSpace())
                    folderDialog.SelectedPath = basePath;
                DialogResult result = folderDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    basePath = folderDialog.SelectedPath;
                    // The chosen folder is stored in the user preferences for the next run;
                    // cancelling the dialog stops the download.
                    AppClass.Instance.UserPreferences.FormDocBulkDownload_Path = basePath;
                }
                else
                    proceed = false;

                if (proceed)
                {
                    // Rows with 3 and 5 documents give a total of 8, which becomes the bar
                    // maximum; DoDownload steps the bar once for each file it handles, skipped
                    // files included.
                    int filesToDownloadCount = selected.Sum(m => m.FilesSource.Value);
                    int filesDownloadedCount = 0;
                    List<string> errorList = new List<string>();
                    try
                    {
                        this.status = ControlStatus.Downloading;
                        SetControls();

                        grvMain.ShowLoadingPanel();

                        progressBarControl.Visible = true;
                        psbCancel.Visible = true;
                        CancelWasPressed = false;

                        progressBarControl.Properties.Maximum = filesToDownloadCount;
                        progressBarControl.Position = 0;

                        string basePathWithDateTime = string.Empty;
                        // Every run writes to a new folder named after the database, Title and the
                        // current date and time, so separate runs do not mix.
                        basePathWithDateTime = System.IO.Path.Combine(basePath, AppClass.Instance.AppSet.se_DatabaseName + " " + Title + " " + DateTime.Now.ToString("dd-MM-yyyy HH.mm.sss"));

                        foreach (DocBulkDownloadModel model in selected)
                        {
                            filesDownloadedCount += await DoDownload(model, basePathWithDateTime, errorList);
                            // DoDownload also stops on cancel between files; this check then ends
                            // the loop over the remaining rows.
                            if (CancelWasPressed)
                            {
                                break;
                            }
                        }

                        // The run folder is opened once the loop ends, also after a cancel.
                        WelveVio.OF.ExploreFolder(basePathWithDateTime);
                    }
                    finally
                    {
                        // Clears the file name that DoDownload put in the status bar.
                        StatusMessage(string.Empty);
                        grvMain.HideLoadingPanel();

                        progressBarControl.Visible = false;
                        psbCancel.Visible=false;

                        grvMain.RefreshData();
                        grvMain.UpdateTotalSummary();

                        // The status always returns to Filled, because the rows remain in the grid
                        // after a download.
                        this.status = ControlStatus.Filled;
                        SetControls();
                    }

                    // Reports downloaded against expected files; when errors were collected, they
                    // follow in a scrollable box.
                    string msgResult = String.Format(DallanoStrings.CtrlDocBulkDownload_0_van_1_bestandengedownload, filesDownloadedCount, filesToDownloadCount);
                    if (errorList.IsNullOrEmpty())
                    {
                        WelveVio.OF.InfoBox(psbDownload.Text, msgResult);
                    }
                    else
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine(msgResult);
                        sb.AppendLine();
                        sb.AppendLine(SoltaZaStrings.Problemen + ":");
                        sb.AppendLine(String.Join("\r\n", errorList));
                        WelveVio.OF.InfoBoxScroll(psbDownload.Text, sb.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Returns the number of files that exist on disk after their download attempt and never
        /// throws; failures go to errorList, tagged with infoForErrorLog, which holds the last path
        /// being worked on.
        /// </summary>
        private async Task<int> DoDownload(DocBulkDownloadModel model, string basePath, List<string> errorList)
        {
            int filesDownloadedCount = 0;
            string infoForErrorLog = string.Empty;

            try
            {
                // De basemap van deze medewerker, klant etc.
                var mapNaam = PathSanitizer.SanitizeFilename(model.EntMap, '_');
                // The record's folder name goes through PathSanitizer.SanitizeFilename before it
                // is joined to the run folder.
                var entBasePath = System.IO.Path.Combine(basePath, mapNaam);
                infoForErrorLog = entBasePath;
                // When two rows share a folder name, the second one gets the first free "name (1)"
                // up to "name (99)"; for example, two customers named "Jansen" end up in "Jansen"
                // and "Jansen (1)". If all 99 names are taken, the existing folder is reused.
                if (!System.IO.Directory.Exists(entBasePath))
                {
                    System.IO.Directory.CreateDirectory(entBasePath);
                }
                else
                {
                    for (int i = 1; i < 100; i++)
                    {
                        var entBasePathWithNumber = String.Format("{0} ({1})", entBasePath, i);
                        if (!System.IO.Directory.Exists(entBasePathWithNumber))
                        {
                            System.IO.Directory.CreateDirectory(entBasePathWithNumber);
                            // A numbered name is only taken once its folder really exists after
                            // creation.
                            if (System.IO.Directory.Exists(entBasePathWithNumber))
                            {
                                entBasePath = entBasePathWithNumber;
                                break;
                            }
                        }
                    }
                }

                // De submappen
                foreach (FolderModel folderModel in model.FolderList.Where(m => m.fo_idparent > 0).OrderBy(m => m.fo_path))
                {
                    // Van de folder_path is het eerste karakter de root "0"; die wegdoen.
                    var thisFolder = folderModel.fo_path.SubStringSafe(1, 200);
                    // The folder path is joined below the record folder without its first
                    // character.
                    string folderPath = System.IO.Path.Combine(entBasePath, thisFolder);
                    infoForErrorLog = folderPath;
                    // Folder paths that resolve outside the record folder, for example through
                    // "..", are skipped without an entry in errorList.
                    if (!IsInsideFolder(entBasePath, folderPath))
                        continue;
                    if (!System.IO.Directory.Exists(folderPath))
                        System.IO.Directory.CreateDirectory(folderPath);
                }

                // De bestanden
                foreach (DocModel doc in model.DocList.OrderBy(m => m.fo_path))
                {
                    // The URL is requested before the path check, so it is also fetched for files
                    // that are skipped.
                    var url = await docRepo.GetDownloadUrl(doc.do_guid);

                    var thisFolder = doc.fo_path.SubStringSafe(1, 200);
                    // Target is the record folder, then the document's folder path without its
                    // first character, then the sanitized document name.
                    string targetFile = System.IO.Path.Combine(entBasePath, thisFolder, PathSanitizer.SanitizeFilename(doc.do_name, '_'));
                    infoForErrorLog = targetFile;
                    // A file whose path resolves outside the record folder is logged and counted
                    // on the bar but not downloaded.
                    if (!IsInsideFolder(entBasePath, targetFile))
                    {
                        errorList.Add(model.EntNaam + ": " + doc.do_name + " (" + infoForErrorLog + ")");
                        progressBarControl.PerformStep();
                        if (CancelWasPressed)
                        {
                            errorList.Add("Cancelled");
                            break;
                        }
                        continue;
                    }

                    // The status bar shows which file is downloading; Start clears it at the end.
                    StatusMessage(SoltaZaStrings.Downloaden + ": " +  doc.do_name);

                    // Each file has its own try, so one failed file does not stop the rest of this
                    // row.
                    try
                    {
                        await DocHelpers.DownloadFileWithoutCatch(targetFile, url, doc.do_name);
                    }
                    catch(Exception ex)
                    {
                        errorList.Add(model.EntNaam + ": " + ex.Message + " (" + infoForErrorLog + ")");
                        // Als er al iets is gedownload, dan toch maar even openen.
                        if (System.IO.File.Exists(targetFile))
                            OF.LaunchFile(targetFile);
                    }

                    // A file counts when it exists afterwards, so a file left behind by a failed
                    // attempt is counted too; its write time is set to the document's timestamp.
                    if (System.IO.File.Exists(targetFile))
                    {
                        filesDownloadedCount++;
                        System.IO.File.SetLastWriteTime(targetFile, doc.do_datetime);
                    }
                    // The bar steps once per handled file, matching the total that Start computed
                    // from FilesSource.
                    progressBarControl.PerformStep();
                    if (CancelWasPressed)
                    {
                        errorList.Add("Cancelled");
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors outside the per-file try, such as failing folder creation, end this row;
                // the count reached so far is still returned.
                errorList.Add(model.EntNaam + ": " + ex.Message + " (" + infoForErrorLog + ")");
            }
            return filesDownloadedCount;
        }

        /// <summary>
        /// Compares full paths, and the base gets exactly one trailing separator: base
        /// "C:\out\Jansen" becomes "C:\out\Jansen\", so "C:\out\Jansen (1)\a.pdf" is rejected while
        /// "C:\out\Jansen\a.pdf" is accepted.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string baseFull = System.IO.Path.GetFullPath(baseFolder).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            string full = System.IO.Path.GetFullPath(path);
            // The comparison ignores case, matching how Windows treats path names.
            return full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        private void StatusMessage(string msg)
        {
            // Uses the application-wide status bar, so the text is shared with the rest of the
            // application.
            AppClass.Instance.SetStatusbarText(msg);
        }

        private void progressBarControl_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Position 3 with maximum 8 shows "3", then the SoltaZaStrings.Van text with a
            // lowercase first letter, then "8".
            var text = e.Value.ToString() + " " + SoltaZaStrings.Van.FirstCharToLower() + " " + ((ProgressBarControl)sender).Properties.Maximum.ToString();
            e.DisplayText = text;
        }

        private void grvMain_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // Only the Finalize step sets the total, and only after the first Fill has finished.
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                if (this.loadingCompleted)
                {
                    GridSummaryItem item = e.Item as GridSummaryItem;
                    // Only the InfoSource footer is computed here, as the sum of the known counts:
                    // rows with 3, not yet examined and 5 give 8.
                    if (item.FieldName.Equals("InfoSource"))
                    {
                        int total = List.Where(m => m.FilesSource.HasValue).Sum(m => m.FilesSource.Value);
                        e.TotalValue = total;
                    }
                }
            }
        }

        private void psbCancel_Click(object sender, EventArgs e)
        {
            // Only a confirmed stop sets the flag; the file in progress still finishes before the
            // loops check it.
            if (OF.YesNoBox(string.Empty, DallanoStrings.CtrlDocBulkDownload_DownloadStoppenVraag, false))
                CancelWasPressed = true;
        }

    }

}
