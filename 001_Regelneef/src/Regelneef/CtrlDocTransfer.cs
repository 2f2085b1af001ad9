/*
 * Lists the records of one entity table that have a document folder on disk, compares each
 * folder's files with the documents stored under the entity's root folder, and lets the user
 * upload missing files or bin stored ones. Fill picks one of the Fill* loaders by the table given
 * to the constructor, and each loader appends DocTransferModel rows to List, which is the grid's
 * data source. Investigate sets counts, sizes and Status on a row. The investigate, upload and
 * delete handlers loop over rows with the shared progress bar and re-run Investigate afterwards,
 * so cell colours and footer totals show the new state. The upload and delete buttons stay
 * disabled until an investigation has finished.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class CtrlDocTransfer : UserControl
    {
        /// <summary>
        /// Bound directly as the grid's DataSource in the constructor, so rows added by the Fill*
        /// methods only show up after grvMain.RefreshData. Fill only loads when this list is empty,
        /// which stops a second call from adding the rows twice.
        /// </summary>
        public List<DocTransferModel> List = new List<DocTransferModel>();

        /// <summary>
        /// Resolved from AppRoot only outside design mode, so both repositories stay null inside
        /// the designer.
        /// </summary>
        private IFolderRepo folderRepo;
        private IDocRepo docRepo;
        /// <summary>
        /// Chooses which Fill* loader and which edit form are used. Its integer value is also
        /// stored as fo_fc_id on every uploaded document.
        /// </summary>
        private Tables table;
        /// <summary>
        /// Stays false until the first Fill has finished. Until then grvMain_CustomSummaryCalculate
        /// leaves the grid's own summary values alone.
        /// </summary>
        private bool loadingCompleted = false;

        /// <summary>
        /// The table is fixed for the lifetime of the control. Every grid option set here is
        /// applied after AppClass.SetGridDefaults, so these values win over the shared defaults.
        /// Multi-select is switched on because the selected-rows buttons work on
        /// GetSelectedObjects.
        /// </summary>
        public CtrlDocTransfer(Tables table)
        {
            InitializeComponent();
            this.table = table;
            this.grdMain.DataSource = List;
            AppClass.Instance.SetGridDefaults(this.grvMain);
            this.grvMain.OptionsCustomization.AllowGroup = false;
            this.grvMain.OptionsCustomization.AllowColumnMoving = false;
            this.grvMain.OptionsSelection.InvertSelection = false;
            this.grvMain.OptionsSelection.MultiSelect = true;
            this.grvMain.OptionsCustomization.AllowFilter = false;
            this.grvMain.OptionsView.ShowFooter = true;
            // Resolving services at design time would fail in the designer, so only the runtime
            // path fetches the repositories.
            if (!this.IsDesignMode)
            {
                this.folderRepo = SoltaZa.AppRoot.Get<IFolderRepo>();
                this.docRepo = SoltaZa.AppRoot.Get<IDocRepo>();
            }
            // Upload and delete depend on the counts that Investigate fills in, so they start
            // disabled.
            this.SetSelectionEditControlsEnabled(false);
        }

        /// <summary>
        /// Counts the folders created by AddSubFolder across every upload in this control's
        /// lifetime. It is only ever incremented here, never reset.
        /// </summary>
        private int createdDirCount = 0;


        /// <summary>
        /// Switches investigate-all, upload and delete together. The investigate-selected button is
        /// not part of this group, so it stays usable while the others are off.
        /// </summary>
        private void SetSelectionEditControlsEnabled(bool enabled)
        {
            this.psbInvestigateAll.Enabled = enabled;
            this.psbUpload.Enabled = enabled;
            this.psbDelete.Enabled = enabled;
        }

        /// <summary>
        /// DesignMode alone can report false during construction. The LicenseManager check also
        /// catches that case, so the constructor can rely on this property.
        /// </summary>
        protected bool IsDesignMode
        {
            get
            {
                return this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime;
            }
        }

        /// <summary>
        /// Loads the rows only once. The loading panel and the loadingCompleted flag are handled in
        /// finally, so a failing repository call still hides the panel and lets the custom
        /// summaries run. Investigate-all becomes available only when at least one row was loaded.
        /// </summary>
        public async void Fill()
        {
            if (this.List.IsNullOrEmpty())
            {
                this.grvMain.ShowLoadingPanel();
                try
                {
                    // A table value without a case here loads nothing, and the grid stays empty.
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
                    }
                }
                finally
                {
                    this.grvMain.HideLoadingPanel();
                    this.loadingCompleted = true;
                    this.grvMain.UpdateTotalSummary();
                }
                if (this.List.IsNotNullOrEmpty()) this.psbInvestigateAll.Enabled = true;
            }
        }

        /// <summary>
        /// Keeps employees that either have a last-active value or a map name. Only rows with a map
        /// get an EntMap: the map name is joined to the per-branch base path, and a missing branch
        /// id is passed on as -1.
        /// </summary>
        public async Task FillUzk()
        {
            this.gridBandTitle.Caption = RegelneefStrings.CtrlDocTransfer_UzkTitel;
            IUzkRepo repo = SoltaZa.AppRoot.Get<IUzkRepo>();
            List<UzkModel> uzkList = await repo.GetList();
            foreach (UzkModel uzk in uzkList.Where(m => m.uk_laatstactief != null || m.uk_map.IsNotNullOrWhiteSpace()))
            {
                var model = new DocTransferModel()
                {
                    EntNaam = uzk.naaminit,
                    EntKenmerk = uzk.uk_persnr,
                    EntFiliaal = uzk.fi_naam,
                    EntFolderId = uzk.uk_fo_id,
                    EntId = uzk.uk_id,
                };
                if (uzk.uk_map.IsNotNullOrWhiteSpace())
                {
                    // Turns a null branch id into -1 before the base path is looked up, e.g.
                    // uk_fi_id null → UzkBasePath(-1).
                    int fi_id = (uzk.uk_fi_id == null) ? -1 : (int)uzk.uk_fi_id;
                    string basePath = await AppClass.Instance.UzkBasePath(fi_id);
                    model.EntMap = Path.Combine(basePath, uzk.uk_map);
                }
                this.List.Add(model);
            }
            this.grvMain.RefreshData();
        }

        /// <summary>
        /// Keeps customers that have a map name, or that appear in any placement record even
        /// without a map. The placement customer ids are made distinct first, so the Contains check
        /// runs once per customer over a list without duplicates.
        /// </summary>
        public async Task FillKlant()
        {
            this.gridBandTitle.Caption = RegelneefStrings.CtrlDocTransfer_KlantTitel;
            IKlantRepo repo = SoltaZa.AppRoot.Get<IKlantRepo>();
            List<KlantModel> klantList = await repo.GetList();
            IUzkPlaatsingRepo plaatsingRepo = SoltaZa.AppRoot.Get<IUzkPlaatsingRepo>();
            List<PlaatsingModel> plList = await plaatsingRepo.GetList();
            List<int> plaatsingKlIdList = plList.Select(m => m.pl_kl_id).Distinct().ToList();
            foreach (KlantModel klant in klantList.Where(m => m.kl_map.IsNotNullOrWhiteSpace() || plaatsingKlIdList.Contains(m.kl_id)))
            {
                var model = new DocTransferModel()
                {
                    EntNaam = klant.kl_naam,
                    EntKenmerk = klant.kl_debnr,
                    EntFiliaal = klant.fi_naam,
                    EntFolderId = klant.kl_fo_id,
                    EntId = klant.kl_id,
                };
                if (klant.kl_map.IsNotNullOrWhiteSpace())
                {
                    int fi_id = (klant.kl_fi_id == null) ? -1 : (int)klant.kl_fi_id;
                    string basePath = await AppClass.Instance.KlantBasePath(fi_id);
                    model.EntMap = Path.Combine(basePath, klant.kl_map);
                }
                this.List.Add(model);
            }
            this.grvMain.RefreshData();
        }

        /// <summary>
        /// Only vehicles with a map name are listed. The branch name comes from the cached branch
        /// list, because it is looked up by au_fi_id. An id without a matching branch leaves
        /// EntFiliaal empty.
        /// </summary>
        public async Task FillAuto()
        {
            this.gridBandTitle.Caption = RegelneefStrings.CtrlDocTransfer_AutoTitel;
            IAutoRepo repo = SoltaZa.AppRoot.Get<IAutoRepo>();
            List<AutoModel> autoList = await repo.GetList();
            List<FiliaalModel> filialen = await AppClass.Instance.AppLists.GetFiliaalList();
            foreach (AutoModel auto in autoList.Where(m => m.au_map.IsNotNullOrWhiteSpace()))
            {
                var model = new DocTransferModel()
                {
                    EntNaam = auto.au_type,
                    EntKenmerk = auto.au_kenteken,
                    EntFiliaal = "",
                    EntFolderId = auto.au_fo_id,
                    EntId = auto.au_id,
                };
                if (auto.au_fi_id != null) model.EntFiliaal = filialen.FirstOrDefault(m => m.fi_id == auto.au_fi_id.Value)?.fi_naam ?? "";
                if (auto.au_map.IsNotNullOrWhiteSpace())
                {
                    int fi_id = (auto.au_fi_id == null) ? -1 : (int)auto.au_fi_id;
                    string basePath = await AppClass.Instance.AutoBasePath(fi_id);
                    model.EntMap = Path.Combine(basePath, auto.au_map);
                }
                this.List.Add(model);
            }
            this.grvMain.RefreshData();
        }

        /// <summary>
        /// Same shape as FillAuto for accommodation records: only records with a map name are
        /// listed, the branch name is looked up from the branch list, and the base path depends on
        /// the branch (-1 when there is none).
        /// </summary>
        private async Task FillAccom()
        {
            this.gridBandTitle.Caption = RegelneefStrings.CtrlDocTransfer_AccomTitel;
            IAccomRepo repo = SoltaZa.AppRoot.Get<IAccomRepo>();
            List<AccomModel> accomList = await repo.GetList();
            List<FiliaalModel> filialen = await AppClass.Instance.AppLists.GetFiliaalList();
            foreach (AccomModel accom in accomList.Where(m => m.ac_map.IsNotNullOrWhiteSpace()))
            {
                var model = new DocTransferModel()
                {
                    EntNaam = accom.ac_naam,
                    EntKenmerk = accom.ac_code,
                    EntFiliaal = "",
                    EntFolderId = accom.ac_fo_id,
                    EntId = accom.ac_id,
                };
                if (accom.ac_fi_id != null) model.EntFiliaal = filialen.FirstOrDefault(m => m.fi_id == accom.ac_fi_id.Value)?.fi_naam ?? "";
                if (accom.ac_map.IsNotNullOrWhiteSpace())
                {
                    int fi_id = (accom.ac_fi_id == null) ? -1 : (int)accom.ac_fi_id;
                    string basePath = await AppClass.Instance.AccomBasePath(fi_id);
                    model.EntMap = Path.Combine(basePath, accom.ac_map);
                }
                this.List.Add(model);
            }
            this.grvMain.RefreshData();
        }

        /// <summary>
        /// Same pattern for loan records. The map name is combined with UitleenBasePath for the
        /// record's branch, or -1 when there is none.
        /// </summary>
        private async Task FillUitleen()
        {
            this.gridBandTitle.Caption = RegelneefStrings.CtrlDocTransfer_UitleenTitel;
            IUitleenRepo repo = SoltaZa.AppRoot.Get<IUitleenRepo>();
            List<UitleenModel> uitleenList = await repo.GetList();
            List<FiliaalModel> filialen = await AppClass.Instance.AppLists.GetFiliaalList();
            foreach (UitleenModel uitleen in uitleenList.Where(m => m.ui_map.IsNotNullOrWhiteSpace()))
            {
                var model = new DocTransferModel()
                {
                    EntNaam = uitleen.ui_naam,
                    EntKenmerk = uitleen.ui_code,
                    EntFiliaal = "",
                    EntFolderId = uitleen.ui_fo_id,
                    EntId = uitleen.ui_id,
                };
                if (uitleen.ui_fi_id != null) model.EntFiliaal = filialen.FirstOrDefault(m => m.fi_id == uitleen.ui_fi_id.Value)?.fi_naam ?? "";
                if (uitleen.ui_map.IsNotNullOrWhiteSpace())
                {
                    int fi_id = (uitleen.ui_fi_id == null) ? -1 : (int)uitleen.ui_fi_id;
                    string basePath = await AppClass.Instance.UitleenBasePath(fi_id);
                    model.EntMap = Path.Combine(basePath, uitleen.ui_map);
                }
                this.List.Add(model);
            }
            this.grvMain.RefreshData();
        }

        /// <summary>
        /// These records have no identifier or branch, so both columns stay empty, and the base
        /// path does not depend on a branch.
        /// </summary>
        private async Task FillBemiddel()
        {
            this.gridBandTitle.Caption = RegelneefStrings.CtrlDocTransfer_BemiddelTitel;
            IBemiddelRepo repo = SoltaZa.AppRoot.Get<IBemiddelRepo>();
            List<BemiddelModel> bemiddelList = await repo.GetList();
            foreach (BemiddelModel bemiddel in bemiddelList.Where(m => m.bm_map.IsNotNullOrWhiteSpace()))
            {
                var model = new DocTransferModel()
                {
                    EntNaam = bemiddel.bm_naam,
                    EntKenmerk = "",
                    EntFiliaal = "",
                    EntFolderId = bemiddel.bm_fo_id,
                    EntId = bemiddel.bm_id,
                };
                if (bemiddel.bm_map.IsNotNullOrWhiteSpace())
                {
                    string basePath = await AppClass.Instance.BemiddelBasePath();
                    model.EntMap = Path.Combine(basePath, bemiddel.bm_map);
                }
                this.List.Add(model);
            }
            this.grvMain.RefreshData();
        }

        /// <summary>
        /// Like FillBemiddel, this uses one base path that does not depend on a branch. gd_oms is
        /// shown as the name and gd_code as the identifier.
        /// </summary>
        private async Task FillGoed()
        {
            this.gridBandTitle.Caption = RegelneefStrings.CtrlDocTransfer_GoedTitel;
            IGoedRepo repo = SoltaZa.AppRoot.Get<IGoedRepo>();
            List<GoedModel> goedList = await repo.GetList();
            foreach (GoedModel goed in goedList.Where(m => m.gd_map.IsNotNullOrWhiteSpace()))
            {
                var model = new DocTransferModel()
                {
                    EntNaam = goed.gd_oms,
                    EntKenmerk = goed.gd_code,
                    EntFiliaal = "",
                    EntFolderId = goed.gd_fo_id,
                    EntId = goed.gd_id,
                };
                if (goed.gd_map.IsNotNullOrWhiteSpace())
                {
                    string basePath = await AppClass.Instance.GoedBasePath();
                    model.EntMap = Path.Combine(basePath, goed.gd_map);
                }
                this.List.Add(model);
            }
            this.grvMain.RefreshData();
        }

        /// <summary>
        /// Investigates every loaded row, whatever the selection or filter. Setting Checked from
        /// code does not clear the filter itself, because chbFilterIncomplete_CheckedChanged only
        /// acts while the checkbox has focus. That is why ClearFilterIncomplete is called
        /// explicitly. The checkbox stays locked until the run is over.
        /// </summary>
        private async void psbInvestigateAll_Click(object sender, EventArgs e)
        {
            try
            {
                this.grvMain.ShowLoadingPanel();
                this.psbInvestigateAll.Enabled = false;
                this.psbInvestigateSelected.Enabled = false;
                if(this.chbFilterIncomplete.Checked)
                {
                    this.chbFilterIncomplete.Checked = false;
                    this.ClearFilterIncomplete();
                }
                this.chbFilterIncomplete.Enabled = false;

                this.progressBarControl.Visible = true;
                // Step is 1, so after the loop the position equals the row count, e.g. 40 rows →
                // Maximum 40 and 40 steps.
                this.progressBarControl.Properties.Maximum = this.List.Count();
                this.progressBarControl.Position = 0;
                foreach (var model in this.List)
                {
                    // Stepping before the await makes the bar count the row that is being
                    // investigated, not the rows that are already done.
                    this.progressBarControl.PerformStep();
                    await this.Investigate(model);
                }
            }
            finally
            {
                // The finally block turns the buttons back on and also turns on upload/delete for
                // the first time, even when an Investigate call threw partway through.
                this.grvMain.HideLoadingPanel();
                this.progressBarControl.Visible = false;
                this.grvMain.RefreshData();
                this.grvMain.UpdateTotalSummary();
                this.psbInvestigateAll.Enabled = true;
                this.psbInvestigateSelected.Enabled = true;
                this.chbFilterIncomplete.Enabled = true;
                this.SetSelectionEditControlsEnabled(true);
            }
            // Counted after the finally block, so the warning only appears when the loop finished
            // without an exception.
            var sourceBestaatNietCount = this.List.Count(m => m.Status.Equals(DocTransferStatus.SourceBestaatNiet));
            if (sourceBestaatNietCount > 0) WelveVio.OF.InfoBox(this.psbInvestigateAll.Text, string.Format(RegelneefStrings.CtrlDocTransfer_LetOp_0_MappenNietGevonden, sourceBestaatNietCount));
        }

        /// <summary>
        /// Same loop as investigate-all, but over the selected rows only. The filter checkbox is
        /// left alone, and nothing happens when no row is selected.
        /// </summary>
        private async void psbInvestigateSelected_Click(object sender, EventArgs e)
        {
            List<DocTransferModel> selected = this.grdMain.GetSelectedObjects<DocTransferModel>(this.grvMain);
            if (selected.Count > 0)
            {
                try
                {
                    this.grvMain.ShowLoadingPanel();
                    this.SetSelectionEditControlsEnabled(false);
                    this.progressBarControl.Visible = true;
                    this.progressBarControl.Properties.Maximum = selected.Count();
                    this.progressBarControl.Position = 0;
                    foreach (var model in selected)
                    {
                        this.progressBarControl.PerformStep();
                        await this.Investigate(model);
                    }
                }
                finally
                {
                    this.grvMain.HideLoadingPanel();
                    this.progressBarControl.Visible = false;
                    this.grvMain.RefreshData();
                    this.grvMain.UpdateTotalSummary();
                    this.SetSelectionEditControlsEnabled(true);
                }
            }
        }

        /// <summary>
        /// Rows without a map get TransferNietNodig. A map path that does not exist gets
        /// SourceBestaatNiet. Otherwise the files on disk, not counting THUMBS.DB in any letter
        /// case, are compared with the documents stored under EntFolderId, bin excluded. The
        /// comparison uses total bytes only, so names and counts can differ while the status is
        /// still correct.
        /// </summary>
        private async Task Investigate(DocTransferModel model)
        {
            if (model.HasMap)
            {
                model.EntMapExists = Directory.Exists(model.EntMap);
                if (model.EntMapExists.Value)
                {
                    FileInfo[] files = WelveVio.OF.GetFiles(model.EntMap, "*.*");
                    model.FilesSource = files.Where(m => !m.Name.Equals("THUMBS.DB", StringComparison.InvariantCultureIgnoreCase)).Count();
                    model.FilesizeSource = files.Where(m => !m.Name.Equals("THUMBS.DB", StringComparison.InvariantCultureIgnoreCase)).Sum(m => m.Length);

                    FolderAndDocListModel docs = await this.docRepo.GetAllFoldersAndDocsFromRoot(new GetAllFoldersAndDocsFromRootCriteria() { IdRoot = model.EntFolderId, IncludeBin = false });
                    model.FilesTarget = docs.DocList.Count;
                    model.FilesizeTarget = docs.DocList.Sum(m => (long)m.do_size);

                    // Worked cases: source 0 bytes → TargetIsCorrect, since there is nothing to
                    // move. Source 120000 with target 0 → TargetIsLeeg. Source 120000 with target
                    // 120000 → TargetIsCorrect. Source 120000 with target 90000 →
                    // TargetIsOngelijk.
                    if (model.FilesizeSource == 0) model.Status = DocTransferStatus.TargetIsCorrect;
                    else
                    {
                        //geen files gekoppeld in RA
                        if (model.FilesizeTarget == 0) model.Status = DocTransferStatus.TargetIsLeeg;
                        //totale filesize gelijk
                        else if (model.FilesizeTarget == model.FilesizeSource) model.Status = DocTransferStatus.TargetIsCorrect;
                        //totale filesize ongelijk
                        else model.Status = DocTransferStatus.TargetIsOngelijk;
                    }
                }
                else model.Status = DocTransferStatus.SourceBestaatNiet;
            }
            else model.Status = DocTransferStatus.TransferNietNodig;
        }

        /// <summary>
        /// Wired both to the edit button and to the grid's OurChoose event in the designer. It
        /// opens the edit form that matches the table for the focused row's EntId. Without a
        /// focused row it does nothing.
        /// </summary>
        private async void psbEdit_Click_1(object sender, EventArgs e)
        {
            DocTransferModel model = this.grdMain.GetFocusedObject(this.grvMain) as DocTransferModel;
            if (model != null) switch (this.table)
            {
                    case Tables.Uzk:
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
                            // These three forms are built, given the app shell as their target,
                            // handed MainId and shown. The four cases above use a static StartForm
                            // instead.
                            FormUitleenEdit newForm1 = new FormUitleenEdit();
                            newForm1.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
                            newForm1.MainId = model.EntId;
                            await newForm1.Show();
                        break;
                    case Tables.Bemiddel:
                            FormBemiddelEdit newForm2 = new FormBemiddelEdit();
                            newForm2.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
                            newForm2.MainId = model.EntId;
                            await newForm2.Show();
                        break;
                    case Tables.Goed:
                            FormGoedEdit newForm = new FormGoedEdit();
                            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
                            newForm.MainId = model.EntId;
                            await newForm.Show();
                        break;
            }
        }

        /// <summary>
        /// Filters the selection in a fixed order before uploading: rows with zero source files,
        /// rows never investigated (FilesSource null), then rows whose target already holds
        /// documents. A null FilesSource does not match == 0 or &gt; 0, so each row is counted in
        /// one group at most.
        /// </summary>
        private async void psbUpload_Click(object sender, EventArgs e)
        {
            List<DocTransferModel> selected = this.grdMain.GetSelectedObjects<DocTransferModel>(this.grvMain);
            var countNoSource = selected.RemoveAll(m => m.FilesSource == 0);
            var countNotInvestigated = selected.RemoveAll(m => m.FilesSource == null);
            var countTargetNotEmpty = selected.RemoveAll(m => m.FilesTarget > 0);
            // The no-source count is only reported when one of the other two skip reasons also
            // applies.
            if(countNotInvestigated > 0 || countTargetNotEmpty > 0)
            {
                StringBuilder msg = new StringBuilder(RegelneefStrings.CtrlDocTransfer_LetOpSelectieHeeftRecsDieOvergeslagenWorden + ":\n\n");
                if(countNotInvestigated>0) msg.AppendLine(string.Format(RegelneefStrings.CtrlDocTransfer_NogNietAnalyse_0_Records, countNotInvestigated));
                if (countNoSource > 0) msg.AppendLine(string.Format(RegelneefStrings.CtrlDocTransfer_ArchiefNietGekoppeld_0_Records, countNoSource));
                if (countTargetNotEmpty > 0) msg.AppendLine(string.Format(RegelneefStrings.CtrlDocTransfer_RAnietLeeg_0_Records, countTargetNotEmpty));
                WelveVio.OF.InfoBox(this.psbUpload.Text, msg.ToString());
            }
            if (selected.Count > 0)
            {
                try
                {
                    this.grvMain.ShowLoadingPanel();
                    this.progressBarControl.Visible = true;
                    // Safe to read FilesSource.Value because null rows were removed above. The bar
                    // counts files, e.g. rows with 3 and 5 files → Maximum 8, and UploadFileList
                    // steps once per file.
                    this.progressBarControl.Properties.Maximum = selected.Sum(m => m.FilesSource.Value);
                    this.progressBarControl.Position = 0;
                    foreach (var model in selected)
                    {
                        await DoTransFer(model);
                        // Re-investigating right after the upload updates the row's target counts
                        // and status colour.
                        await this.Investigate(model);
                    }
                }
                finally
                {
                    this.grvMain.HideLoadingPanel();
                    this.progressBarControl.Visible = false;
                    this.grvMain.RefreshData();
                    this.grvMain.UpdateTotalSummary();
                }
            }
        }

        /// <summary>
        /// Builds the folder tree first. If any folder could not be created, the row is skipped
        /// entirely. The folder list is read after AddSubFolder, so it includes the newly created
        /// folders. Each file is matched to a folder by its directory relative to the map root.
        /// </summary>
        private async Task DoTransFer(DocTransferModel model)
        {
            bool proceed = await AddSubFolder(model.EntFolderId, model.EntFolderId, model.EntMap);
            if (proceed)
            {
                List<UploadFileModel> fileList = new List<UploadFileModel>();
                List<FolderModel> folders = await this.folderRepo.GetFolders(model.EntFolderId);
                // Normalising the map path through DirectoryInfo makes the Replace below strip
                // exactly the prefix that FileInfo.Directory.FullName reports.
                string entMapChecked = new DirectoryInfo(model.EntMap).FullName;
                FileInfo[] files = WelveVio.OF.GetFiles(entMapChecked, "*.*");
                foreach (FileInfo file in files.Where(m => !m.Name.Equals("THUMBS.DB", StringComparison.InvariantCultureIgnoreCase)))
                {
                    // e.g. map D:\Arch\K1 and file D:\Arch\K1\Offertes\a.pdf → "\Offertes". A file
                    // directly in D:\Arch\K1 gives "" and then "\". The result must equal fo_path
                    // exactly, since Equals is case-sensitive.
                    string relativePath = file.Directory.FullName.Replace(entMapChecked, "");
                    if (relativePath.StartsWith(@"\\")) relativePath = relativePath.Replace(@"\\", @"\");
                    if (relativePath.IsNullOrWhiteSpace()) relativePath = @"\";
                    // A file is only queued when a folder with this exact path is found. Unmatched
                    // files are skipped without a message.
                    FolderModel foundFolder = folders.Where(m => m.fo_path.Equals(relativePath)).FirstOrDefault();
                    if (foundFolder != null)
                    {
                        fileList.Add(new UploadFileModel() { Folder = foundFolder, FilenameWithPath = file.FullName });
                    }
                    else
                    {
                        //onoplosbaar probleem want folder was door AddSubFolder aangemaakt, dus moet al bestaan
                    }
                }
                await this.UploadFileList(fileList);
            }
        }


        /// <summary>
        /// Depth-first copy of the directory tree below path into folders under fo_idroot. e.g. map
        /// with A\B: AddFolder(root, root, "A") returns 41, then AddFolder(root, 41, "B"). A
        /// non-positive id is treated as a failure. It stops the loop at that level and is passed
        /// up, so the whole call returns false.
        /// </summary>
        private async Task<bool> AddSubFolder(int fo_idroot, int fo_idbase, string path)
        {
            bool success = true;
            foreach (string subdir in Directory.GetDirectories(path, "*.*", SearchOption.TopDirectoryOnly))
            {
                // FileInfo is only used to take the last path segment as the folder name.
                var dirInfo = new FileInfo(subdir);
                int fo_idCreated = await this.folderRepo.AddFolder(fo_idroot, fo_idbase, dirInfo.Name);
                if (fo_idCreated > 0)
                {
                    createdDirCount++;
                    success = await this.AddSubFolder(fo_idroot, fo_idCreated, subdir);
                }
                else
                {
                    success = false;
                }
                if (!success)
                {
                    break;
                }
            }
            return success;
        }

        /// <summary>
        /// Reads each file into memory and creates one document per file in its matched folder. A
        /// file that FileToByteArray cannot read (null) is skipped. The finally block clears the
        /// status bar even when CreateDoc throws partway through the list.
        /// </summary>
        private async Task UploadFileList(List<UploadFileModel> fileList)
        {
            // The table enum value is stored as fo_fc_id on every created document.
            var fc_id = (int)this.table;
            try
            {
                foreach (var source in fileList)
                {
                    // Stepped before the file is read, so skipped files still advance the bar and
                    // it reaches the file total worked out in psbUpload_Click.
                    this.progressBarControl.PerformStep();
                    var proceedCreate = true;
                    if (source.FilenameWithPath.IsNotNullOrWhiteSpace())
                    {
                        source.FileImage = SoltaZa.FileUtils.FileToByteArray(source.FilenameWithPath);
                        if (source.FileImage != null)
                        {
                            FileInfo sourceFileInfo = new FileInfo(source.FilenameWithPath);
                            // The last-write time of the file on disk becomes the document's date.
                            source.FileDateTime = sourceFileInfo.LastWriteTime;
                            source.Filename = sourceFileInfo.Name;
                        } else
                        {
                            proceedCreate = false;
                        }
                    }
                    else
                    {
                        //laat leeg bestand aanmaken
                    }
                    if (proceedCreate)
                    {
                        this.StatusMessage(SoltaZa.SoltaZaStrings.Uploaden + ": " + source.Filename);
                        var newDoc = new DocCreateModel()
                        {
                            do_datetime = source.FileDateTime,
                            do_name = source.Filename,
                            do_size = source.FileImage.Length,
                            do_image = source.FileImage,
                            do_fo_id = source.Folder.fo_id,
                            do_us_id = AppClass.Instance.UserId,
                            fo_fc_id = fc_id,
                            fo_idroot = source.Folder.fo_idroot,
                            fo_path = source.Folder.fo_path
                        };
                        await this.docRepo.CreateDoc(newDoc);
                    }
                }
            }
            finally
            {
                this.StatusMessage("");
            }
        }

        /// <summary>
        /// Holds one pending upload: the target folder from the repository, the source path on
        /// disk, and the bytes, name and timestamp that UploadFileList fills in just before
        /// creating the document.
        /// </summary>
        private class UploadFileModel
        {
            public FolderModel Folder { get; set; }
            public string FilenameWithPath { get; set; } //zelfde pad als oude folder
            public string Filename { get; set; }
            public byte[] FileImage { get; set; }
            public DateTime FileDateTime { get; set; }
        }

        /// <summary>
        /// Routes progress text to the application's status bar. An empty string is used to clear
        /// it.
        /// </summary>
        private void StatusMessage(string msg)
        {
            AppClass.Instance.SetStatusbarText(msg);
        }

        /// <summary>
        /// Colours only the target-info cell by status: red for empty target or missing source,
        /// orange for a size mismatch, green for a match. TransferNietNodig and rows not yet
        /// investigated keep the default look. In the map column, text is red only when the folder
        /// is missing on disk.
        /// </summary>
        private void grvMain_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column == this.colInfoTarget)
            {
                DocTransferModel row = this.grvMain.GetRow(e.RowHandle) as DocTransferModel;
                if (row != null)
                {
                    switch (row.Status)
                    {
                        case DocTransferStatus.TransferNietNodig:
                            break;
                        case DocTransferStatus.TargetIsLeeg:
                        case DocTransferStatus.SourceBestaatNiet:
                            e.Appearance.BackColor = Color.PaleVioletRed;
                            break;
                        case DocTransferStatus.TargetIsOngelijk:
                            e.Appearance.BackColor = Color.Orange;
                            break;
                        case DocTransferStatus.TargetIsCorrect:
                            e.Appearance.BackColor = Color.LightGreen;
                            break;
                        default:
                            break;
                    }
                }
            } else if (e.Column == this.colEntMap)
            {
                DocTransferModel row = this.grvMain.GetRow(e.RowHandle) as DocTransferModel;
                if (row != null)
                {
                    if (row.Status == DocTransferStatus.SourceBestaatNiet) e.Appearance.ForeColor = Color.Red;
                }
            }

        }

        /// <summary>
        /// Only rows whose target was counted by Investigate are used. After a confirmation, which
        /// defaults to no, every stored document under the row's root is moved to the bin one by
        /// one. Then each folder that is not binned and has a positive parent id is deleted, so a
        /// folder whose fo_idparent is 0 or below stays. Re-investigating afterwards updates the
        /// status.
        /// </summary>
        private async void psbDelete_Click(object sender, EventArgs e)
        {
            List<DocTransferModel> selected = this.grdMain.GetSelectedObjects<DocTransferModel>(this.grvMain);
            selected.RemoveAll(m => m.FilesTarget == null);
            if (selected.Count > 0)
            {
                bool proceed = true;
                proceed = WelveVio.OF.YesNoWarningBox(this.psbDelete.Text, RegelneefStrings.CtrlDocTransfer_AllesInRAInSelectieVerwDoorgaan, false);
                if(proceed)
                {
                    try
                    {
                        this.grvMain.ShowLoadingPanel();
                        this.progressBarControl.Visible = true;
                        // FilesTarget.Value is safe after the nulls were removed. The bar counts
                        // documents, e.g. 4 and 6 → Maximum 10, one step per binned document.
                        this.progressBarControl.Properties.Maximum = selected.Sum(m => m.FilesTarget.Value);
                        this.progressBarControl.Position = 0;
                        foreach (var model in selected)
                        {
                            FolderAndDocListModel docs = await this.docRepo.GetAllFoldersAndDocsFromRoot(new GetAllFoldersAndDocsFromRootCriteria() { IdRoot = model.EntFolderId, IncludeBin = false });
                            foreach (DocModel childDoc in docs.DocList)
                            {
                                await docRepo.BinDoc(childDoc.do_id, AppClass.Instance.UserId);
                                this.progressBarControl.PerformStep();
                            }
                            foreach (FolderModel folder in docs.FolderList)
                            {
                                if (!folder.fo_bin && folder.fo_idparent > 0) await this.folderRepo.DeleteFolder(folder.fo_id, true);
                            }
                            await this.Investigate(model);
                        }
                    }
                    finally
                    {
                        this.grvMain.HideLoadingPanel();
                        this.progressBarControl.Visible = false;
                        this.grvMain.RefreshData();
                        this.grvMain.UpdateTotalSummary();
                    }
                }
            }
        }

        /// <summary>
        /// Shows the value, then the SoltaZaStrings.Van text with its first letter lowercased, then
        /// the maximum, instead of a percentage.
        /// </summary>
        private void progressBarControl_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            e.DisplayText = e.Value.ToString() + " " + SoltaZa.SoltaZaStrings.Van.FirstCharToLower() + " " + ((ProgressBarControl)sender).Properties.Maximum.ToString();
        }

        /// <summary>
        /// Reacts only while the checkbox has focus, so changes made from code, as in
        /// psbInvestigateAll_Click, do not apply or clear the filter.
        /// </summary>
        private void chbFilterIncomplete_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chbFilterIncomplete.Focused)
            {
                if (this.chbFilterIncomplete.Checked)
                {
                    // The filter is placed on colEntNaam but tests Status, so it keeps only the
                    // rows with an empty target, a size mismatch or a missing source.
                    // ClearFilterIncomplete removes it again from the same column.
                    this.colEntNaam.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo( "[Status] = 'TargetIsLeeg' or [Status] = 'TargetIsOngelijk' or [Status] = 'SourceBestaatNiet'");
                }
                else this.ClearFilterIncomplete();
            }
        }

        private void ClearFilterIncomplete()
        {
            this.colEntNaam.ClearFilter();
        }

        /// <summary>
        /// Replaces each footer value at the Finalize stage once loading has finished. Both totals
        /// are summed over the whole List, not only the rows that pass the current filter. e.g.
        /// FilesSource 5, 7 and null → a count of 12.
        /// </summary>
        private void grvMain_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                // After filtering/sorting replace the automatic summary value
                if (this.loadingCompleted)
                {
                    DevExpress.XtraGrid.GridSummaryItem item = e.Item as DevExpress.XtraGrid.GridSummaryItem;
                    if (item.FieldName.Equals("InfoSource"))
                    {
                        var fileCount = List.Where(m => m.FilesSource.HasValue).Sum(m => (int)m.FilesSource.Value);
                        var fileSize = List.Sum(m => m.FilesizeSource);
                        // Shown as the file count in brackets followed by the total FilesizeSource
                        // with thousands separators, formatted for the current culture.
                        e.TotalValue = string.Format("({0})  {1:N0} kB", fileCount, fileSize);
                    }
                    else if (item.FieldName.Equals("InfoTarget"))
                    {
                        var fileCount = List.Where(m => m.FilesTarget.HasValue).Sum(m => (int)m.FilesTarget.Value);
                        var fileSize = List.Sum(m => m.FilesizeTarget);
                        e.TotalValue = string.Format("({0})  {1:N0} kB", fileCount, fileSize);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the help topic for this transfer screen.
        /// </summary>
        private void psbHelp_Click(object sender, EventArgs e)
        {
            WelveVio.OF.ShowHelp("Conversie_naar_ra.htm");
        }
    }
}
