namespace Regelneef
{
    partial class CtrlDocTransfer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlDocTransfer));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandTitle = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colEntNaam = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEntKenmerk = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEntFiliaal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colEntMap = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInfoSource = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colInfoTarget = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.psbInvestigateAll = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chbFilterIncomplete = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.psbInvestigateSelected = new DevExpress.XtraEditors.SimpleButton();
            this.psbUpload = new DevExpress.XtraEditors.SimpleButton();
            this.psbDelete = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.psbEdit = new DevExpress.XtraEditors.SimpleButton();
            this.psbHelp = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbFilterIncomplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).BeginInit();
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
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbEdit_Click_1);
            // 
            // grvMain
            // 
            this.grvMain.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandTitle,
            this.gridBand2,
            this.gridBand3});
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colEntNaam,
            this.colEntKenmerk,
            this.colInfoSource,
            this.colInfoTarget,
            this.colEntFiliaal,
            this.colEntMap});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            this.grvMain.OptionsView.ShowFooter = true;
            this.grvMain.OptionsView.ShowGroupPanel = false;
            this.grvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvMain_RowCellStyle);
            this.grvMain.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.grvMain_CustomSummaryCalculate);
            // 
            // gridBandTitle
            // 
            this.gridBandTitle.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gridBandTitle.AppearanceHeader.Font")));
            this.gridBandTitle.AppearanceHeader.Options.UseFont = true;
            this.gridBandTitle.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandTitle.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBandTitle.Columns.Add(this.colEntNaam);
            this.gridBandTitle.Columns.Add(this.colEntKenmerk);
            this.gridBandTitle.Columns.Add(this.colEntFiliaal);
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
            // gridBand2
            // 
            resources.ApplyResources(this.gridBand2, "gridBand2");
            this.gridBand2.Columns.Add(this.colEntMap);
            this.gridBand2.Columns.Add(this.colInfoSource);
            this.gridBand2.ImageOptions.Image = global::Regelneef.Properties.Resources.folder20x14;
            this.gridBand2.VisibleIndex = 1;
            // 
            // colEntMap
            // 
            resources.ApplyResources(this.colEntMap, "colEntMap");
            this.colEntMap.FieldName = "EntMap";
            this.colEntMap.Name = "colEntMap";
            this.colEntMap.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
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
            // gridBand3
            // 
            resources.ApplyResources(this.gridBand3, "gridBand3");
            this.gridBand3.Columns.Add(this.colInfoTarget);
            this.gridBand3.ImageOptions.Image = global::Regelneef.Properties.Resources.folder20x14;
            this.gridBand3.OptionsBand.FixedWidth = true;
            this.gridBand3.VisibleIndex = 2;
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
            // psbInvestigateAll
            // 
            this.psbInvestigateAll.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbInvestigateAll.Appearance.Font")));
            this.psbInvestigateAll.Appearance.Options.UseFont = true;
            this.psbInvestigateAll.Appearance.Options.UseTextOptions = true;
            this.psbInvestigateAll.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.psbInvestigateAll, "psbInvestigateAll");
            this.psbInvestigateAll.Name = "psbInvestigateAll";
            this.psbInvestigateAll.Click += new System.EventHandler(this.psbInvestigateAll_Click);
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControl1.Controls.Add(this.psbHelp);
            this.groupControl1.Controls.Add(this.chbFilterIncomplete);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.progressBarControl);
            this.groupControl1.Controls.Add(this.psbEdit);
            this.groupControl1.Controls.Add(this.psbInvestigateAll);
            this.groupControl1.Name = "groupControl1";
            // 
            // chbFilterIncomplete
            // 
            resources.ApplyResources(this.chbFilterIncomplete, "chbFilterIncomplete");
            this.chbFilterIncomplete.Name = "chbFilterIncomplete";
            this.chbFilterIncomplete.Properties.Caption = resources.GetString("chbFilterIncomplete.Properties.Caption");
            this.chbFilterIncomplete.CheckedChanged += new System.EventHandler(this.chbFilterIncomplete_CheckedChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.psbInvestigateSelected);
            this.groupControl2.Controls.Add(this.psbUpload);
            this.groupControl2.Controls.Add(this.psbDelete);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // psbInvestigateSelected
            // 
            resources.ApplyResources(this.psbInvestigateSelected, "psbInvestigateSelected");
            this.psbInvestigateSelected.Name = "psbInvestigateSelected";
            this.psbInvestigateSelected.Click += new System.EventHandler(this.psbInvestigateSelected_Click);
            // 
            // psbUpload
            // 
            resources.ApplyResources(this.psbUpload, "psbUpload");
            this.psbUpload.Name = "psbUpload";
            this.psbUpload.Click += new System.EventHandler(this.psbUpload_Click);
            // 
            // psbDelete
            // 
            resources.ApplyResources(this.psbDelete, "psbDelete");
            this.psbDelete.Name = "psbDelete";
            this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);
            // 
            // progressBarControl
            // 
            resources.ApplyResources(this.progressBarControl, "progressBarControl");
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.PercentView = false;
            this.progressBarControl.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.progressBarControl.Properties.ShowTitle = true;
            this.progressBarControl.Properties.Step = 1;
            this.progressBarControl.ShowProgressInTaskBar = true;
            this.progressBarControl.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.progressBarControl_CustomDisplayText);
            // 
            // psbEdit
            // 
            resources.ApplyResources(this.psbEdit, "psbEdit");
            this.psbEdit.Name = "psbEdit";
            this.psbEdit.Click += new System.EventHandler(this.psbEdit_Click_1);
            // 
            // psbHelp
            // 
            resources.ApplyResources(this.psbHelp, "psbHelp");
            this.psbHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbHelp.ImageOptions.SvgImage")));
            this.psbHelp.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.psbHelp.Name = "psbHelp";
            this.psbHelp.Click += new System.EventHandler(this.psbHelp_Click);
            // 
            // CtrlDocTransfer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.grdMain);
            this.Name = "CtrlDocTransfer";
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chbFilterIncomplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WelveVio.OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grvMain;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEntNaam;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEntKenmerk;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEntFiliaal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEntMap;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInfoSource;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInfoTarget;
        private DevExpress.XtraEditors.SimpleButton psbInvestigateAll;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton psbEdit;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraEditors.SimpleButton psbUpload;
        private DevExpress.XtraEditors.SimpleButton psbDelete;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton psbInvestigateSelected;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandTitle;
        private DevExpress.XtraEditors.CheckEdit chbFilterIncomplete;
        private WelveVio.OurButton psbHelp;
    }
}
