/*
 * Shows a report grid of VerloopRapportModel rows loaded through IVerloopRepo, filtered by
 * checkboxes, by branch in CtrlFiliaal and by the verloop types picked in FormVerloopType, with
 * grid columns built from a Rep definition. The constructor builds the Rep and its columns, and
 * BeforeShow binds the grid to mainList and loads data the first time. Every reload goes through
 * GetData: the search button, Enter in a filter control, a focused checkbox toggle, the grid's
 * refresh event, a report change and a changed type selection all call it. From the focused or
 * selected rows the form opens verloop or entity edit forms, sends SMS or e-mail to uzk records,
 * and exports to Excel through a separate EXCEL Rep.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Dynamic;
using System.Threading.Tasks;
using System.Windows.Forms;
using WelveVio;
using SoltaZa;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using RegelneefShared;
using Syncfusion.XlsIO;

namespace Regelneef
{
    public class FormVerloop : FormAppBase2
    {

        /// <summary>
        /// The grid's DataSource is this same instance (set in BeforeShow), and GetData hands it to
        /// RefreshFromNewList; assigning a new list here would leave the grid bound to the old one.
        /// </summary>
        List<VerloopRapportModel> mainList; // Main data source
        private IVerloopRepo repo;

        private Rep rep;
        /// <summary>
        /// Stays null until the types button is first clicked; GetData then passes null through the
        /// ?. operator, otherwise only the entries whose ischanged flag is set.
        /// </summary>
        private List<VerloopTypeModel> verloopTypeListLocal = null;
        private OurCheckBox chbOokGeblokkeerd;
        /// <summary>
        /// Holds the ToolTip created in InitializeComponent so that Dispose releases it with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer? components = null;

        public FormVerloop()
        {
            InitializeComponent();

            mainList = new List<VerloopRapportModel>();
            repo = AppRoot.Get<IVerloopRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            grvMain.OptionsSelection.MultiSelect = true;
            this.GridViewForSelection = grvMain;
            this.UserPermString = "";
            
            // The Rep must exist before CreateColumns at the end of the constructor, because the
            // grid columns are generated from rep.RepFieldList.
            rep = new Rep(9, RepTypeEnum.GRID, false);
            rep.SetControl(ctrlRepController, ctrlRepExcel);
            AppFunctions.SetRepLanguage(rep);
            // Setting Checked here raises the CheckedChanged handlers, but those reload only when
            // the checkbox has focus, so no GetData runs during construction.
            chbAlleenActieven.Checked = AppClass.Instance.AppSet.se_signalleenactief;
            chbOokSlapend.Checked = AppClass.Instance.AppSet.se_signslapend;
            chbAlleenOpenstaand.Checked = AppClass.Instance.AppSet.se_signalleenopenstaand;

            CreateColumns();
        }

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components is not null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires grid choose (OurChoose) to psbEditVerloop_Click,
        /// OurDataRefresh to a reload, Enter in the filter controls to the search button, and the
        /// BeforeShow and AfterShow hooks; repositoryItemCheckEdit1 maps the strings "klant" and
        /// "uzk" to checked and unchecked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVerloop));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDummy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            psbClose = new WelveVio.OurButton();
            groupBox1 = new DevExpress.XtraEditors.GroupControl();
            psbHelp = new WelveVio.OurButton();
            chbOokSlapend = new OurCheckBox();
            psbVerloopType = new WelveVio.OurButton();
            ctrlRepController = new WelveVio.ctrlRepController();
            chbOokGeblokkeerd = new OurCheckBox();
            chbAutoNotificatie = new OurCheckBox();
            chbAlleenOpenstaand = new OurCheckBox();
            label2 = new DevExpress.XtraEditors.LabelControl();
            CtrlFiliaal = new CtrlFiliaal();
            chbAlleenActieven = new OurCheckBox();
            psbSearch = new SearchButton();
            psbEdit = new WelveVio.OurButton();
            this.psbEditVerloop = new WelveVio.OurButton();
            psbSms = new WelveVio.OurButton();
            ttpAutoNotificatie = new ToolTip(components);
            psbEmailUzk = new WelveVio.OurButton();
            ctrlRepExcel = new WelveVio.ctrlRepExcel();
            ((System.ComponentModel.ISupportInitialize)(grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupBox1)).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(psbHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chbOokSlapend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbVerloopType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chbOokGeblokkeerd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chbAutoNotificatie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chbAlleenOpenstaand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chbAlleenActieven.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditVerloop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEmailUzk)).BeginInit();
            this.SuspendLayout();
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            this.grdMain.OurChoose += psbEditVerloop_Click;
            this.grdMain.OurSelect += grdMain_OurSelect;
            this.grdMain.OurDataRefresh += grdMain_OurDataRefresh;
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDummy});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsCustomization.AllowRowSizing = true;
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            // 
            // gridColumnDummy
            // 
            resources.ApplyResources(this.gridColumnDummy, "gridColumnDummy");
            this.gridColumnDummy.Name = "gridColumnDummy";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit1.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "klant";
            this.repositoryItemCheckEdit1.ValueUnchecked = "uzk";
            // 
            // psbClose
            // 
            resources.ApplyResources(psbClose, "psbClose");
            psbClose.Name = "psbClose";
            psbClose.Click += psbClose_Click;
            // 
            // groupBox1
            // 
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.CaptionLocation = DevExpress.Utils.Locations.Left;
            groupBox1.Controls.Add(psbHelp);
            groupBox1.Controls.Add(chbOokSlapend);
            groupBox1.Controls.Add(psbVerloopType);
            groupBox1.Controls.Add(ctrlRepController);
            groupBox1.Controls.Add(chbOokGeblokkeerd);
            groupBox1.Controls.Add(chbAutoNotificatie);
            groupBox1.Controls.Add(chbAlleenOpenstaand);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(CtrlFiliaal);
            groupBox1.Controls.Add(chbAlleenActieven);
            groupBox1.Controls.Add(psbSearch);
            groupBox1.Name = "groupBox1";
            // 
            // psbHelp
            // 
            resources.ApplyResources(psbHelp, "psbHelp");
            psbHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbHelp.ImageOptions.SvgImage")));
            psbHelp.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Colorize;
            psbHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            psbHelp.Name = "psbHelp";
            psbHelp.Click += psbHelp_Click;
            // 
            // chbOokSlapend
            // 
            chbOokSlapend.BindByName = true;
            resources.ApplyResources(chbOokSlapend, "chbOokSlapend");
            chbOokSlapend.Name = "chbOokSlapend";
            chbOokSlapend.Properties.Caption = resources.GetString("chbOokSlapend.Properties.Caption");
            chbOokSlapend.CheckedChanged += chbOokSlapend_CheckedChanged;
            // 
            // psbVerloopType
            // 
           resources.ApplyResources(psbVerloopType, "psbVerloopType");
            psbVerloopType.Name = "psbVerloopType";
            psbVerloopType.Click += psbVerloopType_Click;
            // 
            // ctrlRepController
            // 
            resources.ApplyResources(ctrlRepController, "ctrlRepController");
            ctrlRepController.Name = "ctrlRepController";
            ctrlRepController.Rep = null;
            ctrlRepController.OurRepChanged += ctrlRepController_OurRepChanged;

            // 
            // chbOokGeblokkeerd
            // 
            chbOokGeblokkeerd.BindByName = true;
            resources.ApplyResources(chbOokGeblokkeerd, "chbOokGeblokkeerd");
            chbOokGeblokkeerd.Name = "chbOokGeblokkeerd";
            chbOokGeblokkeerd.Properties.Caption = resources.GetString("chbOokGeblokkeerd.Properties.Caption");
            chbOokGeblokkeerd.CheckedChanged += chbOokGeblokkeerd_CheckedChanged;
            // 
            // chbAutoNotificatie
            // 
            chbAutoNotificatie.BindByName = false;
            resources.ApplyResources(chbAutoNotificatie, "chbAutoNotificatie");
            chbAutoNotificatie.Name = "chbAutoNotificatie";
            chbAutoNotificatie.Properties.Caption = resources.GetString("chbAutoNotificatie.Properties.Caption");
            ttpAutoNotificatie.SetToolTip(chbAutoNotificatie, resources.GetString("chbAutoNotificatie.ToolTip"));
            chbAutoNotificatie.CheckedChanged += chbAutoNotificatie_CheckedChanged;
            chbAutoNotificatie.KeyDown += KeyDownSearch;
            // 
            // chbAlleenOpenstaand
            // 
            chbAlleenOpenstaand.BindByName = true;
            resources.ApplyResources(chbAlleenOpenstaand, "chbAlleenOpenstaand");
            chbAlleenOpenstaand.Name = "chbAlleenOpenstaand";
            chbAlleenOpenstaand.Properties.Caption = resources.GetString("chbAlleenOpenstaand.Properties.Caption");
            chbAlleenOpenstaand.CheckedChanged += chbAlleenOpenstaand_CheckedChanged;
            chbAlleenOpenstaand.KeyDown += KeyDownSearch;
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // CtrlFiliaal
            // 
            resources.ApplyResources(CtrlFiliaal, "CtrlFiliaal");
            CtrlFiliaal.Name = "CtrlFiliaal";
            CtrlFiliaal.KeyDown += KeyDownSearch;
            // 
            // chbAlleenActieven
            // 
            chbAlleenActieven.BindByName = true;
            resources.ApplyResources(chbAlleenActieven, "chbAlleenActieven");
            chbAlleenActieven.Name = "chbAlleenActieven";
            chbAlleenActieven.Properties.Caption = resources.GetString("chbAlleenActieven.Properties.Caption");
            chbAlleenActieven.CheckedChanged += chbAlleenActieven_CheckedChanged;
            chbAlleenActieven.KeyDown += KeyDownSearch;
            // 
            // psbSearch
            // 
            resources.ApplyResources(psbSearch, "psbSearch");
            psbSearch.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("psbSearch.ImageOptions.SvgImage");
            psbSearch.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Colorize;
            psbSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            psbSearch.Name = "psbSearch";
            psbSearch.Click += psbSearch_Click;
            // 
            // psbEdit
            // 
            resources.ApplyResources(psbEdit, "psbEdit");
            psbEdit.Name = "psbEdit";
            psbEdit.Click += psbEdit_Click;
            // 
            // Edit Verloop
            // 
            resources.ApplyResources(this.psbEditVerloop, "psbEditVerloop");
            this.psbEditVerloop.Name = "psbEditVerloop";
            this.psbEditVerloop.Click += psbEditVerloop_Click;
            // 
            // psbSms
            // 
            resources.ApplyResources(psbSms, "psbSms");
            psbSms.Name = "psbSms";
            psbSms.Click += psbSms_Click;
            // 
            // ttpAutoNotificatie
            // 
            ttpAutoNotificatie.AutomaticDelay = 1000;
            ttpAutoNotificatie.IsBalloon = true;
            // 
            // psbEmailUzk
            // 
            resources.ApplyResources(this.psbEmailUzk, "psbEmailUzk");
            this.psbEmailUzk.Name = "psbEmailUzk";
            this.psbEmailUzk.Click += psbEmailUzk_Click;
            // 
            // ctrlRepExcel
            // 
            resources.ApplyResources(ctrlRepExcel, "ctrlRepExcel");
            ctrlRepExcel.Name = "ctrlRepExcel";
            ctrlRepExcel.Rep = null;
            ctrlRepExcel.OurClick += ctrlRepExcel_OurClick;
            // 
            // FormVerloop
            // 
            this.AdjustToBiggerScreen = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(ctrlRepExcel);
            this.Controls.Add(this.psbEmailUzk);
            this.Controls.Add(psbSms);
            this.Controls.Add(this.psbEditVerloop);
            this.Controls.Add(psbEdit);
            this.Controls.Add(groupBox1);
            this.Controls.Add(psbClose);
            this.Controls.Add(this.grdMain);
            this.HelpTopic = "Signalering.htm";
            this.Name = "FormVerloop";
            this.OurBeforeShow += BeforeShow;
            this.OurAfterShow += FormVerloop_OurAfterShow;
            ((System.ComponentModel.ISupportInitialize)(grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupBox1)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(psbHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chbOokSlapend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbVerloopType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chbOokGeblokkeerd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chbAutoNotificatie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chbAlleenOpenstaand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chbAlleenActieven.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditVerloop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEmailUzk)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Runs before the form appears: binds the grid, sets the SMS and Excel buttons'
        /// availability, and loads data only while mainList is empty, so a list that already holds
        /// rows is not refetched here.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            grdMain.RegisterForRefreshMessage("VERLOOP");

            grdMain.DataSource = mainList;

            this.Text = SoltaZaStrings.Signalering;
            // SMS-knop op basis van securitygroepen EN licentie
            if (AppClass.Instance.LicSms)
            {
                // SMS stays enabled only when both the license flag is on and the FORMSMS
                // permission item is enabled; either one missing disables the button.
                UserPerm upSms = new UserPerm();
                UserPermItem upiSms = upSms.GetItem("FORMSMS"); // <-- unieke naam voor deze knop
                if (!upiSms.Enabled) psbSms.Enabled = false;
            }
            else
            {
                psbSms.Enabled = false; // geen licentie → uitschakelen
            }

            if (!AppClass.Instance.ExcelEnabled) ctrlRepExcel.Enabled = false;
            if(mainList.IsNullOrEmpty()) await GetData();
        }

    /// <summary>
    /// Appends one column per rep field with VisibleIndex 0, 1, 2… in RepFieldList order; it does
    /// not clear existing columns, so callers that rebuild must clear grvMain.Columns first.
    /// </summary>
    private void CreateColumns()
    {
        int col = 0;
        foreach (var repField in rep.RepFieldList)
        {
            GridColumn column = rep.RepGridColumn(repField);
            column.VisibleIndex = col++;
            grvMain.Columns.Add(column);
        }
    }

        /// <summary>
        /// Counts the rows in mainList, not the rows left visible after any grid filtering.
        /// </summary>
        public int RowCount
        {
            get { return mainList.Count; }
        }

        /// <summary>
        /// Write-only: true both checks and shows the checkbox, false unchecks and hides it, which
        /// also decides whether the tooltip appears after showing.
        /// </summary>
        public bool AutoNotificatie
        {
            set
            {
                chbAutoNotificatie.Checked = value;
                chbAutoNotificatie.Visible = value;
            }
        }

        /// <summary>
        /// Fills the branch control only on the first call, then fetches the auto and accommodation
        /// branch ids the user may read and write, passes all filters positionally to
        /// GetVerloopRapport (the order must match that signature), and merges the result into
        /// mainList.
        /// </summary>
        public async Task GetData()
        {
            if (!CtrlFiliaal.IsFilled) CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());
            using (new HourGlass())
            {
                // Both branch-id lists are requested again on every reload, under the hourglass.
                var autoFilialen = (await AppClass.Instance.FilRechten.GetListFiliaalAuto_LezenSchrijven()).Select(m => m.fi_id).ToList();
                var accomFilialen = (await AppClass.Instance.FilRechten.GetListFiliaalAccom_LezenSchrijven()).Select(m => m.fi_id).ToList();

                var newList = await repo.GetVerloopRapport(chbAutoNotificatie.Checked, chbAlleenActieven.Checked, chbOokGeblokkeerd.Checked,
                    chbOokSlapend.Checked, chbAlleenOpenstaand.Checked, verloopTypeListLocal?.Where(m => m.ischanged).ToList(), CtrlFiliaal.CheckedValueList,
                autoFilialen, accomFilialen, AppClass.Instance.AppSet.se_bewaartermijninschijver, rep.SortOrder

                );

                // Updates mainList from newList through the grid helper, so the bound list
                // instance is kept.
                grdMain.RefreshFromNewList(grvMain, mainList, newList);
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            // Close the form
            this.Close();
        }

        private void grdMain_OurSelect(object sender, EventArgs e)
        {
            this.AcceptSelection();
        }


        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        private async void psbSearch_Click(object sender, EventArgs e)
        {
            await GetData();
        }

        private async void psbSms_Click(object sender, EventArgs e)
        {
            // Only selected rows that carry a uk_id are used; other selected rows are dropped
            // without notice, and if none remain nothing happens.
            var list = grdMain.GetSelectedObjects<VerloopRapportModel>(grvMain).Where(m => m.uk_id.HasValue);
            if (!list.IsNullOrEmpty())
            {
                var idList = list.Select(m => m.uk_id.Value).ToList();
                await AppFunctions.SMSUzkList(idList, CurrentScreen);
            }

        } 
        
        /// <summary>
        /// Also runs on the grid's choose event. Exactly one entity id is passed, the first
        /// non-null in the order uk, au, ac, ui, bm, kl, ca, gd; a row with both au_id and kl_id
        /// sets only Au_id.
        /// </summary>
        private async void psbEditVerloop_Click(object sender, EventArgs e)
        {
            if (grdMain.GetFocusedObject(grvMain) is VerloopRapportModel model)
            {
                FormVerloopEdit form = new FormVerloopEdit();
                form.SetTarget(FormAppShell.Instance, CurrentScreen);
                if (model.uk_id.HasValue) form.Uk_id = model.uk_id.Value;
                else if (model.au_id.HasValue) form.Au_id = model.au_id.Value;
                else if (model.ac_id.HasValue) form.Ac_id = model.ac_id.Value;
                else if (model.ui_id.HasValue) form.Ui_id = model.ui_id.Value;
                else if (model.bm_id.HasValue) form.Bm_id = model.bm_id.Value;
                else if (model.kl_id.HasValue) form.Kl_id = model.kl_id.Value;
                else if (model.ca_id.HasValue) form.Ca_id = model.ca_id.Value;
                else if (model.gd_id.HasValue) form.Gd_id = model.gd_id.Value;
                form.Vt_id = model.vt_id;
                form.Ve_datum = model.datum;
                form.Ve_integer = model.integer;
                // A row without ve_id opens with MainId -1.
                form.MainId = model.ve_id ?? -1;
                await form.Show();

            }
        }

        /// <summary>
        /// The button is disabled while the edit form is awaited to block a second click, and the
        /// finally block re-enables it even if opening throws. The same uk-to-gd precedence as
        /// psbEditVerloop_Click picks which entity form opens.
        /// </summary>
        private async void psbEdit_Click(object sender, EventArgs e)
        {
            try
            {
                psbEdit.Enabled = false;
                if (grdMain.GetFocusedObject(grvMain) is VerloopRapportModel model)
                {
                    if (model.uk_id.HasValue) await FormUzkEdit.StartForm(model.uk_id.Value, CurrentScreen);
                    else if (model.au_id.HasValue) await FormAutoEdit.StartForm(model.au_id.Value, CurrentScreen);
                    else if (model.ac_id.HasValue) await FormAccomEdit.StartForm(model.ac_id.Value, CurrentScreen);
                    else if (model.ui_id.HasValue)
                    {
                        FormUitleenEdit newForm = new FormUitleenEdit();
                        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                        newForm.MainId = model.ui_id.Value;
                        await newForm.Show();
                    }
                    else if (model.bm_id.HasValue)
                    {
                        FormBemiddelEdit newForm = new FormBemiddelEdit();
                        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                        newForm.MainId = model.bm_id.Value;
                        await newForm.Show();
                    }
                    else if (model.kl_id.HasValue) await FormKlantEdit.StartForm(model.kl_id.Value, CurrentScreen);
                    else if (model.ca_id.HasValue)
                    {
                        FormCaoEdit newForm = new FormCaoEdit();
                        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                        newForm.MainId = model.ca_id.Value;
                        await newForm.Show();
                    }
                    else if (model.gd_id.HasValue)
                    {
                        FormGoedEdit newForm = new FormGoedEdit();
                        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                        newForm.MainId = model.gd_id.Value;
                        await newForm.Show();
                    }
                }
            }
            finally
            {
                psbEdit.Enabled = true;
            }
        }

        private async void ctrlRepExcel_OurClick(object sender, EventArgs e)
        {
            // Export starts only when a row has focus, although SignaleringExcel may still export
            // all rows rather than just the focused one.
            var model = grdMain.GetFocusedObject(grvMain) as VerloopRapportModel;

            if (model != null)
            {
                // rep met exportfuncties
                Rep repExcel = new Rep(9, RepTypeEnum.EXCEL, true, true);
                AppFunctions.SetRepLanguage(repExcel);
                // Export continues only if CancelledByUser is false once the EXCEL Rep has been
                // constructed and its language set.
                if (!repExcel.CancelledByUser)
                {
                    await SignaleringExcel(repExcel);
                }
            }
        }

        #region Excelexport
        /// <summary>
        /// Builds a one-sheet workbook from either the selected rows or all grid rows (as
        /// ExcelExportRecords chooses), sorted by the Rep's SortOrder, and hands it to
        /// HandleExport; the workbook is closed in finally even if the export fails.
        /// </summary>
        private async Task SignaleringExcel(Rep repExcel)
        {
            int curCol = 0;
            int rowCount = 0;
            int headerRow = 2;
            string fileName = "";

            string caption = $"{SoltaZaStrings.Signalering} ({SoltaZaStrings.Excel})";
            fileName = LibClass.Instance.TempPathUser + OF.GetUniqueFileName(LibClass.Instance.TempPathUser, repExcel.RepNameXls);

            using (new HourGlass())
            {
                // building the Excel document 
                List<VerloopRapportModel> excelList;
                // get filtered data on requested columns 
                if (repExcel.ExcelExportRecords == RepExcelExportRecords.SELECTED_RECORDS)
                    excelList = grdMain.GetSelectedObjects<VerloopRapportModel>(grvMain);
                else
                    excelList = grdMain.GetObjects<VerloopRapportModel>(grvMain);

                // SortOrder is a string expression parsed at runtime by System.Linq.Dynamic, so it
                // must name VerloopRapportModel properties.
                excelList = excelList.AsQueryable().OrderBy(repExcel.SortOrder).ToList();

                // The DataTable is what the grouping registration and every column writer below
                // read from, so it must be built from the already sorted list.
                var dataTable = DataHelper.ConvertToDataTable<VerloopRapportModel>(excelList);

                repExcel.RegisterGrouping(dataTable);

                // create Excel with one worksheet
                ExcelUtils.ThrowNotSavedOnDestroy = false; // <-- UGLY!! https://forum.syncfusion.com/t/ugly-and-unnecessary-messagebox-with-exception-messages/29106
                IWorkbook oWB = repExcel.CreateWorkbook(1, repExcel.RepModel);
                oWB.Version = ExcelVersion.Excel2007;
                IWorksheet oSheet = oWB.Worksheets[0];
                rowCount = dataTable.Rows.Count;

                // curCol advances only for VARCHAR, DATETIME, DECIMAL and INT fields, so skipped
                // fields leave no gap: fields VARCHAR, CUSTOM, INT land in sheet columns 1 and 2.
                // Any other type string is skipped the same way as CUSTOM.
                foreach (RepFieldModel repField in repExcel.RepFieldList)
                {
                    string fieldName = repField.bf_fieldname;
                    switch (repField.bf_fieldtype)
                    {
                        case "VARCHAR":
                        case "DATETIME":
                        case "DECIMAL":
                        case "INT":
                            curCol++;
                            repExcel.RepExcelColumn(repField, oSheet, curCol, dataTable, headerRow, rowCount, fieldName);
                            break;
                        case "CUSTOM":
                            //// no operations necessary here, because UserControls are not supposed to be in the Excel version of the Rep.
                            break;

                    }

                }

                repExcel.SetPageSettings(oSheet, repExcel.RepModel, SoltaZaStrings.Signalering, "");
                try
                {
                    await repExcel.HandleExport(oWB, caption);
                }
                finally
                {
                    oWB.Close();
                    ExcelUtils.ThrowNotSavedOnDestroy = false; // <-- UGLY!! https://forum.syncfusion.com/t/ugly-and-unnecessary-messagebox-with-exception-messages/29106
                }
            }
        }
        #endregion

        private WelveVio.OurXtraGrid grdMain;
        private WelveVio.OurButton psbClose;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private SearchButton psbSearch;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.LabelControl label2;
        private CtrlFiliaal CtrlFiliaal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDummy;
        private WelveVio.OurCheckBox chbAlleenActieven;
        private WelveVio.OurButton psbEditVerloop;
        private WelveVio.OurButton psbSms;
        private WelveVio.OurButton psbEdit;

        private System.Windows.Forms.ToolTip ttpAutoNotificatie;
        private WelveVio.OurCheckBox chbAutoNotificatie;
        private WelveVio.ctrlRepController ctrlRepController;
        private OurButton psbEmailUzk;
        private OurButton psbVerloopType;
        private WelveVio.OurCheckBox chbOokSlapend;
        private WelveVio.OurCheckBox chbAlleenOpenstaand;
        private WelveVio.OurButton psbHelp;
        private WelveVio.ctrlRepExcel ctrlRepExcel;

        /// <summary>
        /// The tooltip shows only when the AutoNotificatie setter has made the checkbox visible,
        /// offset 10,10 from it for 2500 ms.
        /// </summary>
        private void FormVerloop_OurAfterShow(object sender, EventArgs e)
        {
            if (chbAutoNotificatie.Visible) ttpAutoNotificatie.Show(RegelneefStrings.FormVerloop_AlleenBelangrijkstWeergave, chbAutoNotificatie, 10, 10, 2500);
        }


        /// <summary>
        /// Shared by the filter controls so that Enter runs the same search as the button.
        /// </summary>
        private void KeyDownSearch(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) psbSearch.PerformClick();
         }
        #region Rapportage

        /// <summary>
        /// Clears every column, including the dummy column added in InitializeComponent, then
        /// rebuilds from the Rep and reloads so the data matches the new column set.
        /// </summary>
        private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
        {

            grvMain.Columns.Clear();

            CreateColumns();
            await GetData();
            Application.DoEvents();

        }
        #endregion
        private async void psbEmailUzk_Click(object sender, EventArgs e)
        {

            // As with SMS, only selected rows with a uk_id count; nothing opens if none remain or
            // if no contact info comes back.
            var list = grdMain.GetSelectedObjects<VerloopRapportModel>(grvMain).Where(m => m.uk_id.HasValue);
            if (!list.IsNullOrEmpty())
            {
                using (new HourGlass())
                {
                    var idList = list.Select(m => m.uk_id.Value).ToList();
                    var contactInfoList = await AppRoot.Get<IUzkRepo>().GetUzkContactInfoList(idList);
                    if (!contactInfoList.IsNullOrEmpty())
                    {
                        RNMail rnMail = new();
                        // One receiver is added per returned contact, with uk_naam as the name and
                        // uk_email as the address.
                        foreach (var info in contactInfoList) rnMail.AddReceiver(info.uk_naam, info.uk_email);
                        rnMail.Start();
                    }
                }
            }
        }

        /// <summary>
        /// The types are fetched once and the same list is handed to the form on each click;
        /// GetData later sends only the entries flagged ischanged. A reload follows only when the
        /// form reports DataHasChanged.
        /// </summary>
        private async void psbVerloopType_Click(object sender, EventArgs e)
        {
            // get the types if they are not there 
            if(verloopTypeListLocal == null) verloopTypeListLocal = await AppRoot.Get<IVerloopRepo>().GetVerloopTypeList();


            FormVerloopType newForm = new FormVerloopType();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance,CurrentScreen);
            newForm.List = verloopTypeListLocal;
            newForm.IsModal = true;
            await newForm.Show();
            if (newForm.DataHasChanged) await GetData();
        }


        #region Detectie wijziging

        /// <summary>
        /// The Focused guard limits reloads to user toggles; programmatic changes such as the
        /// constructor's defaults or the AutoNotificatie setter do not trigger GetData. The four
        /// handlers below follow the same rule.
        /// </summary>
        private async void chbAlleenActieven_CheckedChanged(object sender, EventArgs e)
        {
            if (chbAlleenActieven.Focused) await GetData();
        }

        private async void chbOokGeblokkeerd_CheckedChanged(object sender, EventArgs e)
        {
            if (chbOokGeblokkeerd.Focused) await GetData();
        }

        private async void chbOokSlapend_CheckedChanged(object sender, EventArgs e)
        {
            if (chbOokSlapend.Focused) await GetData();
        }

        private async void chbAlleenOpenstaand_CheckedChanged(object sender, EventArgs e)
        {
            if (chbAlleenOpenstaand.Focused) await GetData();
        }

        private async void chbAutoNotificatie_CheckedChanged(object sender, EventArgs e)
        {
            if (chbAutoNotificatie.Focused) await GetData();
        }

        #endregion

        /// <summary>
        /// HelpTopic is the page set in InitializeComponent.
        /// </summary>
        private void psbHelp_Click(object sender, EventArgs e)
        {
            OF.ShowHelp(HelpTopic);
        }
    }
}
