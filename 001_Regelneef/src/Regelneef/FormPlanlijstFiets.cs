/*
 * Shows a bicycle planning list in a grid, filtered by date range and branch, and lets the user
 * open the linked record or bicycle editor, see a photo for the focused row and export the rows to
 * Excel. BeforeShow must run first. It fills the branch selector, sets both dates to today, binds
 * mainList to the grid, builds the report object rep and its columns, and only then loads data.
 * Later loads all go through GetData, started by the search button, the period controller, grid
 * refresh messages or a change of report layout. The Excel export builds its own report object and
 * writes the rows the grid already holds rather than running a new query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Dynamic;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Regelneef.Controls;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using Syncfusion.XlsIO;

namespace Regelneef
{
    public class FormPlanlijstFiets : FormAppBase2
    {
        /// <summary>
        /// The same list instance is the grid's DataSource; GetData merges new results into it
        /// instead of replacing it, so the binding made in BeforeShow stays valid.
        /// </summary>
        private List<PlanlijstFietsModel> mainList;
        IUzkFietsRepo repo;
        /// <summary>
        /// Created in BeforeShow; CreateColumns reads its field list, so it is null until then.
        /// </summary>
        private Rep rep;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbEdit;
        private OurButton psbClose;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.LabelControl label1;
        private OurDateEdit sleEindDatum;
        private OurDateEdit sleStartDatum;
        private SearchButton psbSearch;
        private DevExpress.XtraEditors.LabelControl label2;
        private CtrlFiliaal CtrlFiliaal;
        private DevExpress.XtraEditors.LabelControl lblFilialen;
        private DevExpress.XtraGrid.Columns.GridColumn colDummy;
        private OurButton psbEditFiets;
        private CtrlPeriodController ctrlPeriodController;
        private ctrlRepController ctrlRepController;
        private System.Windows.Forms.Panel pnlFoto;
        private CtrlFoto ctrlFoto;
        private ctrlRepExcel ctrlRepExcel;
        private System.ComponentModel.IContainer components = null;

        public FormPlanlijstFiets()
        {
            InitializeComponent();
            mainList = new List<PlanlijstFietsModel>();
            repo = AppRoot.Get<IUzkFietsRepo>();
            AppClass.Instance.SetGridDefaults(grvMain);
            this.GridViewForSelection = grvMain;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlanlijstFiets));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDummy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbEdit = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.pnlFoto = new System.Windows.Forms.Panel();
            this.ctrlFoto = new Regelneef.Controls.CtrlFoto();
            this.ctrlRepController = new WelveVio.ctrlRepController();
            this.ctrlPeriodController = new Regelneef.Controls.CtrlPeriodController();
            this.sleEindDatum = new WelveVio.OurDateEdit();
            this.sleStartDatum = new WelveVio.OurDateEdit();
            this.CtrlFiliaal = new CtrlFiliaal();
            this.lblFilialen = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.psbSearch = new SearchButton();
            this.psbEditFiets = new WelveVio.OurButton();
            this.ctrlRepExcel = new WelveVio.ctrlRepExcel();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.pnlFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditFiets)).BeginInit();
            this.SuspendLayout();
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbEdit_Click);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDummy});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            this.grvMain.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grvMain_FocusedRowObjectChanged);
            // 
            // colDummy
            // 
            this.colDummy.Name = "colDummy";
            // 
            // psbEdit
            // 
            resources.ApplyResources(this.psbEdit, "psbEdit");
            this.psbEdit.Name = "psbEdit";
            this.psbEdit.Click += new System.EventHandler(this.psbEdit_Click);
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupBox1.Controls.Add(this.pnlFoto);
            this.groupBox1.Controls.Add(this.ctrlRepController);
            this.groupBox1.Controls.Add(this.ctrlPeriodController);
            this.groupBox1.Controls.Add(this.CtrlFiliaal);
            this.groupBox1.Controls.Add(this.lblFilialen);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.sleEindDatum);
            this.groupBox1.Controls.Add(this.sleStartDatum);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.psbSearch);
            this.groupBox1.Name = "groupBox1";
            // 
            // pnlFoto
            // 
            resources.ApplyResources(this.pnlFoto, "pnlFoto");
            this.pnlFoto.Controls.Add(this.ctrlFoto);
            this.pnlFoto.Name = "pnlFoto";
            // 
            // ctrlFoto
            // 
            resources.ApplyResources(this.ctrlFoto, "ctrlFoto");
            this.ctrlFoto.Name = "ctrlFoto";
            // 
            // ctrlRepController
            // 
            resources.ApplyResources(this.ctrlRepController, "ctrlRepController");
            this.ctrlRepController.Name = "ctrlRepController";
            this.ctrlRepController.Rep = null;
            this.ctrlRepController.OurRepChanged += new WelveVio.ctrlRepController.OurRepChangedEventHandler(this.ctrlRepController_OurRepChanged);
            // 
            // ctrlPeriodController
            // 
            this.ctrlPeriodController.CalendarVisible = true;
            resources.ApplyResources(this.ctrlPeriodController, "ctrlPeriodController");
            this.ctrlPeriodController.Name = "ctrlPeriodController";
            this.ctrlPeriodController.PreviousNextVisible = true;
            this.ctrlPeriodController.SleEndDate = this.sleEindDatum;
            this.ctrlPeriodController.SleStartDate = this.sleStartDatum;
            this.ctrlPeriodController.OurPeriodButtonPressed += new Regelneef.Controls.CtrlPeriodController.OurPeriodButtonPressedEventHandler(this.psbSearch_Click);
            // 
            // sleEindDatum
            // 
            this.sleEindDatum.BindByName = true;
            resources.ApplyResources(this.sleEindDatum, "sleEindDatum");
            this.sleEindDatum.Name = "sleEindDatum";
            this.sleEindDatum.OurReadOnly = false;
            // 
            // 
            // 
            this.sleEindDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleEindDatum.Properties.Buttons"))))});
            // 
            // 
            // 
            this.sleEindDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleEindDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleEindDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleEindDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleEindDatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleEindDatum.Properties.Mask.EditMask = resources.GetString("sleEindDatum.Properties.Mask.EditMask");
            this.sleEindDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleEindDatum.Properties.Mask.MaskType")));
            this.sleEindDatum.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleEindDatum.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleEindDatum.Properties.ShowWeekNumbers = true;
            // 
            // sleStartDatum
            // 
            this.sleStartDatum.BindByName = true;
            resources.ApplyResources(this.sleStartDatum, "sleStartDatum");
            this.sleStartDatum.Name = "sleStartDatum";
            this.sleStartDatum.OurReadOnly = false;
            // 
            // 
            // 
            this.sleStartDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleStartDatum.Properties.Buttons"))))});
            // 
            // 
            // 
            this.sleStartDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleStartDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleStartDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleStartDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleStartDatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleStartDatum.Properties.Mask.EditMask = resources.GetString("sleStartDatum.Properties.Mask.EditMask");
            this.sleStartDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleStartDatum.Properties.Mask.MaskType")));
            this.sleStartDatum.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleStartDatum.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleStartDatum.Properties.ShowWeekNumbers = true;
            // 
            // CtrlFiliaal
            // 
            resources.ApplyResources(this.CtrlFiliaal, "CtrlFiliaal");
            this.CtrlFiliaal.Name = "CtrlFiliaal";
            // 
            // lblFilialen
            // 
            resources.ApplyResources(this.lblFilialen, "lblFilialen");
            this.lblFilialen.Name = "lblFilialen";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // psbSearch
            // 
            resources.ApplyResources(this.psbSearch, "psbSearch");
            this.psbSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbSearch.ImageOptions.SvgImage")));
            this.psbSearch.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.psbSearch.Name = "psbSearch";
            this.psbSearch.Click += new System.EventHandler(this.psbSearch_Click);
            // 
            // psbEditFiets
            // 
            resources.ApplyResources(this.psbEditFiets, "psbEditFiets");
            this.psbEditFiets.Name = "psbEditFiets";
            this.psbEditFiets.Click += new System.EventHandler(this.psbEditFiets_ClickAsync);
            // 
            // ctrlRepExcel
            // 
            resources.ApplyResources(this.ctrlRepExcel, "ctrlRepExcel");
            this.ctrlRepExcel.Name = "ctrlRepExcel";
            this.ctrlRepExcel.Rep = null;
            this.ctrlRepExcel.OurClick += new WelveVio.ctrlRepExcel.OurClickEventHandler(this.ctrlRepExcel_OurClick);
            // 
            // FormPlanlijstFiets
            // 
            this.AdjustToBiggerScreen = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ctrlRepExcel);
            this.Controls.Add(this.psbEditFiets);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormPlanlijstFiets";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditFiets)).EndInit();
            this.ResumeLayout(false);

        }

        async Task BeforeShow(object sender, EventArgs e)
        {
            // Branches are filled before GetData reads CheckedValueList, so the first load already
            // uses the selector's state.
            CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());
            sleStartDatum.DateTime = DateTime.Today;
            sleEindDatum.DateTime = DateTime.Today;

            // Lets refresh messages under these keys reach the grid, whose OurDataRefresh event is
            // wired to grdMain_OurDataRefresh, which reloads the list.
            grdMain.RegisterForRefreshMessage("UZK");
            grdMain.RegisterForRefreshMessage("UZKFIETS");
            grdMain.DataSource = mainList;
            Text = StringFactory.Planlijst(SoltaZaStrings.Fietsen);

            var up = new WelveVio.UserPerm();
            var upi = up.GetItem("FORMUZK");
            // psbEdit_Click returns early when the button is disabled, and grid choose events are
            // wired to it as well, so without FORMUZK rights neither path opens the editor.
            if (!upi.ViewOrEdit)
            {
                psbEdit.Enabled = false;
            }
            upi = up.GetItem("FORMFIETS");
            if (!upi.ViewOrEdit)
            {
                psbEditFiets.Enabled = false;
            }
            if (!AppClass.Instance.ExcelEnabled) ctrlRepExcel.Enabled = false;

            // rep must exist before CreateColumns and GetData. SetControl links it to the layout
            // selector and the Excel control, whose events rebuild the columns or start an export.
            rep = new Rep(4, RepTypeEnum.Grid, false);
            rep.SetControl(ctrlRepController, ctrlRepExcel);
            AppFunctions.SetRepLanguage(rep);
            CreateColumns();
            await GetData();
        }

        async Task GetData()
        {
            var crit = new UzkFietsRepoGetPlanlijstCriteria();
            // The hard casts throw if EditValue is null, so callers must validate first;
            // BeforeShow sets both dates to today before its first call, psbSearch_Click runs
            // doValidate first, and a refresh skips the load while a date is empty.
            crit.Datum1 = (DateTime)sleStartDatum.EditValue;
            crit.Datum2 = (DateTime)sleEindDatum.EditValue;
            crit.FiliaalIds = CtrlFiliaal.CheckedValueList;
            List<PlanlijstFietsModel> newList = await repo.GetPlanlijst(crit);
            // Rows are merged into mainList in place, so the grid keeps its binding and the
            // existing list object.
            grdMain.RefreshFromNewList<PlanlijstFietsModel>(grvMain, mainList, newList);
        }

        private async void psbEdit_Click(object sender, EventArgs e)
        {
            // Because the button is disabled during the await, this check also stops a second
            // editor opening from a repeated click or grid choose while one is still starting.
            if (!psbEdit.Enabled)
                return;
            try
            {
                psbEdit.Enabled = false;
                var model = grdMain.GetFocusedObject(grvMain) as PlanlijstFietsModel;
                if (model != null) await FormUzkEdit.StartForm(model.uf_uk_id, CurrentScreen);
            }
            finally
            {
                psbEdit.Enabled = true;
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void psbSearch_Click(object sender, EventArgs e)
        {
            // Validation stops the load when a date field is empty, which keeps GetData's casts
            // from running on a null value.
            if (doValidate())
            {
                await GetData();
            }
        }

        private bool doValidate()
        {
            bool result = true;
            // Only the first empty field is reported and focused. The end date is checked only if
            // the start date passed.
            if (sleStartDatum.Text == "") { OF.InfoBox(Text, FieldRequiredMsg(SoltaZaStrings.Startdatum)); result = false; sleStartDatum.Focus(); }
            if (result && sleEindDatum.Text == "") { OF.InfoBox(Text, FieldRequiredMsg(SoltaZaStrings.Einddatum)); result = false; sleEindDatum.Focus(); }
            return result;
        }

        private void ctrlRepExcel_OurClick(object sender, EventArgs e)
        {
            var repExcel = new Rep(4, RepTypeEnum.Excel, true);
            AppFunctions.SetRepLanguage(repExcel);
            // When CancelledByUser is set, no file is written.
            if (!repExcel.CancelledByUser)
            {
                // The dates come from DateTime and the rows come from the grid, so the export
                // matches what is on screen.
                PlanlijstExcel(sleStartDatum.DateTime, sleEindDatum.DateTime, repExcel);
            }
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            // Skips the reload while either date is empty, so a refresh message never reaches
            // GetData's casts.
            if (sleStartDatum.EditValue is DateTime && sleEindDatum.EditValue is DateTime)
                await GetData();
        }

        private void CreateColumns()
        {
            int x = 0;
            foreach (var item in rep.RepFieldList)
            {
                var col = rep.RepGridColumn(item);
                // Columns appear in field-list order. The first field gets index 0, the second
                // gets 1, and so on.
                col.VisibleIndex = x++;
                grvMain.Columns.Add(col);
            }
        }

        private void PlanlijstExcel(DateTime startDate, DateTime endDate, Rep repExcel)
        {
            int nr = 0;
            int rowsTotal = 0;
            int offset = 2;
            string filepath = "";
            bool saveSucces = true;
            string errCat = StringFactory.PlanlijstExcel(SoltaZaStrings.Fietsen);
            // The file name is picked by GetUniqueFileName for the user's temp folder, and the
            // folder path is put in front of it.
            filepath = LibClass.Instance.TempPathUser + OF.GetUniqueFileName(LibClass.Instance.TempPathUser, repExcel.RepNameXls);

            using (new HourGlass())
            {
                List<PlanlijstFietsModel> exportList;
                // With Selected, only the highlighted rows are exported. With any other setting,
                // every row the view returns is exported.
                if (repExcel.ExcelExportRecords == RepExcelExportRecords.Selected)
                    exportList = grdMain.GetSelectedObjects<PlanlijstFietsModel>(grvMain);
                else
                    exportList = grdMain.GetObjects<PlanlijstFietsModel>(grvMain);

                //----- sorteren zoals de gebruiker de rapport kolommen kan sorteren
                exportList = exportList.AsQueryable().OrderBy(repExcel.SortOrder).ToList();

                DataTable table = DataHelper.ConvertToDataTable(exportList);
                repExcel.RegisterGrouping(table);
                ExcelUtils.ThrowNotSavedOnDestroy = false;
                var workbook = repExcel.CreateWorkbook(1, repExcel.RepModel);
                workbook.Version = ExcelVersion.Excel2007;
                var sheet = workbook.Worksheets[0];
                rowsTotal = table.Rows.Count;
                //----- Content
                foreach (RepFieldModel item in repExcel.RepFieldList)
                {
                    string strHeader = item.bf_fieldname;
                    // Only fields of these four types become columns. Other fields are skipped
                    // without using a column number, so for fields VARCHAR, BLOB, INT the INT
                    // field lands in column 2.
                    if (item.bf_fieldtype == "VARCHAR"
                        || item.bf_fieldtype == "DATETIME"
                        || item.bf_fieldtype == "DECIMAL"
                        || item.bf_fieldtype == "INT"
                        )
                    {
                        nr++;
                        repExcel.RepExcelColumn(item, sheet, nr, table, offset, rowsTotal, strHeader);
                    }
                }

                //----- Page
                string startDateStr, endDateStr;
                startDateStr = startDate.ToString("dd-MM-yyyy");
                // A one-day range gives a title with a single date. Otherwise the title shows the
                // start date, the tm string and the end date.
                if (endDate != startDate)
                    startDateStr = startDateStr + " " + SoltaZaStrings.tm + " " + endDate.ToString("dd-MM-yyyy");
                string stitle = String.Format(StringFactory.Planlijst(SoltaZaStrings.Fietsen) + " ({0})", startDateStr);
                repExcel.SetPageSettings(sheet, repExcel.RepModel, stitle, "");

                //----- Save
                try { workbook.SaveAs(filepath); }
                catch (Exception)
                {
                    // A failed save shows an error and clears saveSucces, so the file is neither
                    // made read-only nor launched.
                    OF.ErrorBox(errCat, string.Format(SoltaZaStrings.Bestand_0_NietGeschrevenWellichtGeopend, filepath));
                    saveSucces = false;
                }
                finally
                {
                    // The workbook is closed whether or not the save succeeded.
                    workbook.Close();
                    ExcelUtils.ThrowNotSavedOnDestroy = false;
                }
                if (saveSucces)
                {
                    OF.MakeFileReadOnly(filepath);
                    OF.LaunchFile(filepath);
                }
            }
        }

        private async void psbEditFiets_ClickAsync(object sender, EventArgs e)
        {
            // Opens the bicycle editor for the focused row's uf_fs_id, inside the application
            // shell. With no focused row it does nothing.
            var model = grdMain.GetFocusedObject(grvMain) as PlanlijstFietsModel;
            if (model != null)
            {
                var newForm = new FormFietsEdit();
                newForm.SetTarget((Form)AppClass.Instance.FormAppShellInstance, CurrentScreen);
                
                newForm.MainId = model.uf_fs_id;
                await newForm.Show();
            }
        }

        private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
        {
            // The columns are cleared before rebuilding, so the new layout does not stack onto the
            // old one.
            grvMain.Columns.Clear();
            CreateColumns();
            // Reloads only when both dates are present; DoEvents then lets pending UI messages
            // run.
            if (doValidate()) await GetData();
            Application.DoEvents();
        }

        private async void grvMain_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            var model = grdMain.GetFocusedObject(grvMain) as PlanlijstFietsModel;
            // When no row is focused, for example after a search returns nothing, the photo is
            // cleared.
            if (model != null) await ctrlFoto.ShowFoto(model.uf_uk_id);
            else ctrlFoto.Clear();
        }

    }
}
