/*
 * Builds the bulk-download control's layout: a banded grid with name, code, branch and two count
 * columns, and a side panel that holds the action buttons and a progress bar. Grid choose, button
 * clicks, the progress text and the footer summary are all wired to handlers in the other part of
 * the class. Layout and initialization are suspended while properties are set, then resumed at the
 * end.
 */
namespace Regelneef
{
    partial class CtrlDocBulkDownload
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components only when called from Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing, so the base control always releases its own
            // resources.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlDocBulkDownload));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandTitle = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colEntNaam = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEntKenmerk = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEntFiliaal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInfoSource = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInfoTarget = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.psbDownloadAll = new DevExpress.XtraEditors.SimpleButton();
            this.psbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.psbInvestigate = new DevExpress.XtraEditors.SimpleButton();
            this.psbDownload = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.psbEdit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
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
            // 
            // grvMain
            // 
            this.grvMain.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandTitle});
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colEntNaam,
            this.colEntKenmerk,
            this.colInfoSource,
            this.colInfoTarget,
            this.colEntFiliaal});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsDetail.EnableMasterViewMode = false;
            this.grvMain.OptionsDetail.ShowDetailTabs = false;
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            this.grvMain.OptionsView.ShowBands = false;
            this.grvMain.OptionsView.ShowDetailButtons = false;
            this.grvMain.OptionsView.ShowFooter = true;
            this.grvMain.OptionsView.ShowGroupPanel = false;
            this.grvMain.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.grvMain_CustomSummaryCalculate);
            // 
            // gridBandTitle
            // 
            this.gridBandTitle.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gridBandTitle.AppearanceHeader.Font")));
            this.gridBandTitle.AppearanceHeader.Options.UseFont = true;
            this.gridBandTitle.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandTitle.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBandTitle.Columns.Add(this.colEntNaam);
            this.gridBandTitle.Columns.Add(this.colEntKenmerk);
            this.gridBandTitle.Columns.Add(this.colEntFiliaal);
            this.gridBandTitle.Columns.Add(this.colInfoSource);
            resources.ApplyResources(this.gridBandTitle, "gridBandTitle");
            this.gridBandTitle.VisibleIndex = 0;
            // 
            // colEntNaam
            // 
            resources.ApplyResources(this.colEntNaam, "colEntNaam");
            this.colEntNaam.FieldName = "EntNaam";
            this.colEntNaam.Name = "colEntNaam";
            this.colEntNaam.OptionsFilter.AllowFilter = false;
            // 
            // colEntKenmerk
            // 
            resources.ApplyResources(this.colEntKenmerk, "colEntKenmerk");
            this.colEntKenmerk.FieldName = "EntKenmerk";
            this.colEntKenmerk.Name = "colEntKenmerk";
            this.colEntKenmerk.OptionsFilter.AllowFilter = false;
            // 
            // colEntFiliaal
            // 
            resources.ApplyResources(this.colEntFiliaal, "colEntFiliaal");
            this.colEntFiliaal.FieldName = "EntFiliaal";
            this.colEntFiliaal.Name = "colEntFiliaal";
            // 
            // colInfoSource
            // 
            this.colInfoSource.AppearanceCell.Options.UseTextOptions = true;
            this.colInfoSource.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colInfoSource.AppearanceHeader.Options.UseTextOptions = true;
            this.colInfoSource.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colInfoSource, "colInfoSource");
            this.colInfoSource.FieldName = "InfoSource";
            this.colInfoSource.Name = "colInfoSource";
            this.colInfoSource.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colInfoSource.OptionsColumn.FixedWidth = true;
            this.colInfoSource.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colInfoSource.Summary"))))});
            // 
            // colInfoTarget
            // 
            this.colInfoTarget.AppearanceCell.Options.UseTextOptions = true;
            this.colInfoTarget.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colInfoTarget.AppearanceHeader.Options.UseTextOptions = true;
            this.colInfoTarget.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colInfoTarget, "colInfoTarget");
            this.colInfoTarget.FieldName = "InfoTarget";
            this.colInfoTarget.Name = "colInfoTarget";
            this.colInfoTarget.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colInfoTarget.OptionsColumn.FixedWidth = true;
            this.colInfoTarget.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colInfoTarget.Summary"))))});
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupControl1.Controls.Add(this.psbDownloadAll);
            this.groupControl1.Controls.Add(this.psbCancel);
            this.groupControl1.Controls.Add(this.psbInvestigate);
            this.groupControl1.Controls.Add(this.psbDownload);
            this.groupControl1.Controls.Add(this.progressBarControl);
            this.groupControl1.Controls.Add(this.psbEdit);
            this.groupControl1.Name = "groupControl1";
            // 
            // psbDownloadAll
            // 
            resources.ApplyResources(this.psbDownloadAll, "psbDownloadAll");
            this.psbDownloadAll.Name = "psbDownloadAll";
            this.psbDownloadAll.Click += new System.EventHandler(this.psbDownloadAll_Click);
            // 
            // psbCancel
            // 
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.psbCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbCancel.ImageOptions.SvgImage")));
            this.psbCancel.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
            // 
            // psbInvestigate
            // 
            this.psbInvestigate.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbInvestigate.Appearance.Font")));
            this.psbInvestigate.Appearance.Options.UseFont = true;
            this.psbInvestigate.Appearance.Options.UseTextOptions = true;
            this.psbInvestigate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.psbInvestigate, "psbInvestigate");
            this.psbInvestigate.Name = "psbInvestigate";
            this.psbInvestigate.Click += new System.EventHandler(this.psbInvestigate_Click);
            // 
            // psbDownload
            // 
            resources.ApplyResources(this.psbDownload, "psbDownload");
            this.psbDownload.Name = "psbDownload";
            this.psbDownload.Click += new System.EventHandler(this.psbDownload_Click);
            // 
            // progressBarControl
            // 
            resources.ApplyResources(this.progressBarControl, "progressBarControl");
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.PercentView = false;
            this.progressBarControl.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.progressBarControl.Properties.ShowTitle = true;
            this.progressBarControl.Properties.Step = 1;
            this.progressBarControl.ShowProgressInTaskBar = true;
            this.progressBarControl.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.progressBarControl_CustomDisplayText);
            // 
            // psbEdit
            // 
            resources.ApplyResources(this.psbEdit, "psbEdit");
            this.psbEdit.Name = "psbEdit";
            this.psbEdit.Click += new System.EventHandler(this.psbEdit_Click);
            // 
            // CtrlDocBulkDownload
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.grdMain);
            this.Name = "CtrlDocBulkDownload";
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Its choose event goes to the same handler as the Edit button.
        /// </summary>
        private WelveVio.OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grvMain;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandTitle;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEntNaam;
        /// <summary>
        /// The summary type for these columns comes from the resources; the InfoSource total is
        /// filled in by grvMain_CustomSummaryCalculate.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEntKenmerk;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEntFiliaal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInfoSource;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInfoTarget;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Step 1 with PercentView off works with the handler that shows the position as a count
        /// out of the maximum.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton psbEdit;
        /// <summary>
        /// ShowProgressInTaskBar also shows the progress on the taskbar button while a run is busy.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraEditors.SimpleButton psbDownload;
        private DevExpress.XtraEditors.SimpleButton psbInvestigate;
        /// <summary>
        /// Hidden by default; Start shows it only while a download runs.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton psbCancel;
        private DevExpress.XtraEditors.SimpleButton psbDownloadAll;
    }
}
