namespace Regelneef
{
    partial class CtrlPlaatsingPerc
    {
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlPlaatsingPerc));
            this.panel = new System.Windows.Forms.Panel();
            this.psbDown = new WelveVio.OurButton();
            this.psbUp = new WelveVio.OurButton();
            this.psbRecalc = new WelveVio.OurButton();
            this.psbCopyTariefperc = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.grdPlaatsingPerc = new WelveVio.OurXtraGrid();
            this.dataSet = new System.Data.DataSet();
            this.plaatsingperc = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.grvPlaatsingPerc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandAlg = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colpp_oms = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEditpp_oms = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridBandUurloon = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colpp_uurloonperc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEditTarief = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colpp_uurloon = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandTarief = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colpp_tariefperc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colpp_tarief = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colpp_deleted = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colpp_order = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEditPerc = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbRecalc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCopyTariefperc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlaatsingPerc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plaatsingperc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPlaatsingPerc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditpp_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditTarief)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPerc)).BeginInit();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.psbDown);
            this.panel.Controls.Add(this.psbUp);
            this.panel.Controls.Add(this.psbRecalc);
            this.panel.Controls.Add(this.psbCopyTariefperc);
            this.panel.Controls.Add(this.psbDelete);
            this.panel.Controls.Add(this.grdPlaatsingPerc);
            resources.ApplyResources(this.panel, "panel");
            this.panel.Name = "panel";
            // 
            // psbDown
            // 
            resources.ApplyResources(this.psbDown, "psbDown");
            this.psbDown.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbDown.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.movedown;
            this.psbDown.ImageOptions.SvgImageSize = new System.Drawing.Size(14, 14);
            this.psbDown.Name = "psbDown";
            this.psbDown.Click += new System.EventHandler(this.psbDown_Click);
            // 
            // psbUp
            // 
            resources.ApplyResources(this.psbUp, "psbUp");
            this.psbUp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbUp.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.moveup;
            this.psbUp.ImageOptions.SvgImageSize = new System.Drawing.Size(14, 14);
            this.psbUp.Name = "psbUp";
            this.psbUp.Click += new System.EventHandler(this.psbUp_Click);
            // 
            // psbRecalc
            // 
            resources.ApplyResources(this.psbRecalc, "psbRecalc");
            this.psbRecalc.Name = "psbRecalc";
            this.psbRecalc.Click += new System.EventHandler(this.psbRecalc_Click);
            // 
            // psbCopyTariefperc
            // 
            resources.ApplyResources(this.psbCopyTariefperc, "psbCopyTariefperc");
            this.psbCopyTariefperc.Name = "psbCopyTariefperc";
            this.psbCopyTariefperc.Click += new System.EventHandler(this.psbCopyTariefperc_Click);
            // 
            // psbDelete
            // 
            resources.ApplyResources(this.psbDelete, "psbDelete");
            this.psbDelete.Name = "psbDelete";
            this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);
            // 
            // grdPlaatsingPerc
            // 
            resources.ApplyResources(this.grdPlaatsingPerc, "grdPlaatsingPerc");
            this.grdPlaatsingPerc.CustomSortColumnNames = null;
            this.grdPlaatsingPerc.DataSource = this.dataSet;
            this.grdPlaatsingPerc.MainView = this.grvPlaatsingPerc;
            this.grdPlaatsingPerc.Name = "grdPlaatsingPerc";
            this.grdPlaatsingPerc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditTarief,
            this.repositoryItemTextEditPerc,
            this.repositoryItemTextEditpp_oms});
            this.grdPlaatsingPerc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPlaatsingPerc});
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "NewDataSet";
            this.dataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.plaatsingperc});
            // 
            // plaatsingperc
            // 
            this.plaatsingperc.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9});
            this.plaatsingperc.TableName = "plaatsingperc";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "pp_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "pp_oms";
            this.dataColumn2.DefaultValue = "";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "pp_uurloon";
            this.dataColumn3.DataType = typeof(decimal);
            this.dataColumn3.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "pp_uurloonperc";
            this.dataColumn4.DataType = typeof(decimal);
            this.dataColumn4.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "pp_tarief";
            this.dataColumn5.DataType = typeof(decimal);
            this.dataColumn5.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "pp_tariefperc";
            this.dataColumn6.DataType = typeof(decimal);
            this.dataColumn6.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "pp_deleted";
            this.dataColumn7.DataType = typeof(bool);
            this.dataColumn7.DefaultValue = false;
            // 
            // dataColumn8
            // 
            this.dataColumn8.AutoIncrement = true;
            this.dataColumn8.AutoIncrementSeed = ((long)(500));
            this.dataColumn8.AutoIncrementStep = ((long)(10));
            this.dataColumn8.ColumnName = "pp_order";
            this.dataColumn8.DataType = typeof(short);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "pp_ut_id";
            this.dataColumn9.DataType = typeof(int);
            // 
            // grvPlaatsingPerc
            // 
            this.grvPlaatsingPerc.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandAlg,
            this.gridBandUurloon,
            this.gridBandTarief});
            this.grvPlaatsingPerc.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colpp_oms,
            this.colpp_uurloonperc,
            this.colpp_uurloon,
            this.colpp_tarief,
            this.colpp_tariefperc,
            this.colpp_deleted,
            this.colpp_order});
            this.grvPlaatsingPerc.GridControl = this.grdPlaatsingPerc;
            this.grvPlaatsingPerc.Name = "grvPlaatsingPerc";
            this.grvPlaatsingPerc.OptionsCustomization.AllowChangeColumnParent = true;
            this.grvPlaatsingPerc.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colpp_order, DevExpress.Data.ColumnSortOrder.Ascending)});
            resources.ApplyResources(this.grvPlaatsingPerc, "grvPlaatsingPerc");
            this.grvPlaatsingPerc.ViewCaptionHeight = 10;
            this.grvPlaatsingPerc.ShownEditor += new System.EventHandler(this.grvPlaatsingPerc_ShownEditor);
            this.grvPlaatsingPerc.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvPlaatsingPerc_CellValueChanged);
            this.grvPlaatsingPerc.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grvPlaatsingPerc_ValidatingEditor);
            // 
            // gridBandAlg
            // 
            this.gridBandAlg.Columns.Add(this.colpp_oms);
            resources.ApplyResources(this.gridBandAlg, "gridBandAlg");
            this.gridBandAlg.OptionsBand.AllowMove = false;
            this.gridBandAlg.OptionsBand.AllowPress = false;
            this.gridBandAlg.VisibleIndex = 0;
            // 
            // colpp_oms
            // 
            this.colpp_oms.AppearanceHeader.Options.UseTextOptions = true;
            this.colpp_oms.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colpp_oms, "colpp_oms");
            this.colpp_oms.ColumnEdit = this.repositoryItemTextEditpp_oms;
            this.colpp_oms.FieldName = "pp_oms";
            this.colpp_oms.Name = "colpp_oms";
            this.colpp_oms.OptionsColumn.AllowMove = false;
            this.colpp_oms.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colpp_oms.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemTextEditpp_oms
            // 
            resources.ApplyResources(this.repositoryItemTextEditpp_oms, "repositoryItemTextEditpp_oms");
            this.repositoryItemTextEditpp_oms.MaxLength = 25;
            this.repositoryItemTextEditpp_oms.Name = "repositoryItemTextEditpp_oms";
            // 
            // gridBandUurloon
            // 
            resources.ApplyResources(this.gridBandUurloon, "gridBandUurloon");
            this.gridBandUurloon.Columns.Add(this.colpp_uurloonperc);
            this.gridBandUurloon.Columns.Add(this.colpp_uurloon);
            this.gridBandUurloon.OptionsBand.AllowMove = false;
            this.gridBandUurloon.OptionsBand.FixedWidth = true;
            this.gridBandUurloon.VisibleIndex = 1;
            // 
            // colpp_uurloonperc
            // 
            this.colpp_uurloonperc.AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            this.colpp_uurloonperc.AppearanceCell.Options.UseBackColor = true;
            this.colpp_uurloonperc.AppearanceHeader.Options.UseTextOptions = true;
            this.colpp_uurloonperc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpp_uurloonperc, "colpp_uurloonperc");
            this.colpp_uurloonperc.ColumnEdit = this.repositoryItemTextEditTarief;
            this.colpp_uurloonperc.FieldName = "pp_uurloonperc";
            this.colpp_uurloonperc.Name = "colpp_uurloonperc";
            this.colpp_uurloonperc.OptionsColumn.AllowMove = false;
            this.colpp_uurloonperc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colpp_uurloonperc.OptionsColumn.FixedWidth = true;
            this.colpp_uurloonperc.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemTextEditTarief
            // 
            resources.ApplyResources(this.repositoryItemTextEditTarief, "repositoryItemTextEditTarief");
            this.repositoryItemTextEditTarief.Mask.EditMask = resources.GetString("repositoryItemTextEditTarief.Mask.EditMask");
            this.repositoryItemTextEditTarief.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditTarief.Mask.MaskType")));
            this.repositoryItemTextEditTarief.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditTarief.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditTarief.Name = "repositoryItemTextEditTarief";
            // 
            // colpp_uurloon
            // 
            this.colpp_uurloon.AppearanceHeader.Options.UseTextOptions = true;
            this.colpp_uurloon.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpp_uurloon, "colpp_uurloon");
            this.colpp_uurloon.ColumnEdit = this.repositoryItemTextEditTarief;
            this.colpp_uurloon.FieldName = "pp_uurloon";
            this.colpp_uurloon.Name = "colpp_uurloon";
            this.colpp_uurloon.OptionsColumn.AllowMove = false;
            this.colpp_uurloon.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colpp_uurloon.OptionsColumn.FixedWidth = true;
            this.colpp_uurloon.OptionsFilter.AllowFilter = false;
            // 
            // gridBandTarief
            // 
            resources.ApplyResources(this.gridBandTarief, "gridBandTarief");
            this.gridBandTarief.Columns.Add(this.colpp_tariefperc);
            this.gridBandTarief.Columns.Add(this.colpp_tarief);
            this.gridBandTarief.OptionsBand.AllowMove = false;
            this.gridBandTarief.OptionsBand.AllowPress = false;
            this.gridBandTarief.OptionsBand.FixedWidth = true;
            this.gridBandTarief.VisibleIndex = 2;
            // 
            // colpp_tariefperc
            // 
            this.colpp_tariefperc.AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            this.colpp_tariefperc.AppearanceCell.Options.UseBackColor = true;
            this.colpp_tariefperc.AppearanceHeader.Options.UseTextOptions = true;
            this.colpp_tariefperc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpp_tariefperc, "colpp_tariefperc");
            this.colpp_tariefperc.ColumnEdit = this.repositoryItemTextEditTarief;
            this.colpp_tariefperc.FieldName = "pp_tariefperc";
            this.colpp_tariefperc.Name = "colpp_tariefperc";
            this.colpp_tariefperc.OptionsColumn.AllowMove = false;
            this.colpp_tariefperc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colpp_tariefperc.OptionsColumn.FixedWidth = true;
            this.colpp_tariefperc.OptionsFilter.AllowFilter = false;
            // 
            // colpp_tarief
            // 
            this.colpp_tarief.AppearanceHeader.Options.UseTextOptions = true;
            this.colpp_tarief.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpp_tarief, "colpp_tarief");
            this.colpp_tarief.ColumnEdit = this.repositoryItemTextEditTarief;
            this.colpp_tarief.FieldName = "pp_tarief";
            this.colpp_tarief.Name = "colpp_tarief";
            this.colpp_tarief.OptionsColumn.AllowMove = false;
            this.colpp_tarief.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colpp_tarief.OptionsColumn.FixedWidth = true;
            this.colpp_tarief.OptionsFilter.AllowFilter = false;
            // 
            // colpp_deleted
            // 
            resources.ApplyResources(this.colpp_deleted, "colpp_deleted");
            this.colpp_deleted.FieldName = "pp_deleted";
            this.colpp_deleted.Name = "colpp_deleted";
            // 
            // colpp_order
            // 
            this.colpp_order.FieldName = "pp_order";
            this.colpp_order.Name = "colpp_order";
            resources.ApplyResources(this.colpp_order, "colpp_order");
            // 
            // repositoryItemTextEditPerc
            // 
            resources.ApplyResources(this.repositoryItemTextEditPerc, "repositoryItemTextEditPerc");
            this.repositoryItemTextEditPerc.Mask.EditMask = resources.GetString("repositoryItemTextEditPerc.Mask.EditMask");
            this.repositoryItemTextEditPerc.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditPerc.Mask.MaskType")));
            this.repositoryItemTextEditPerc.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditPerc.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditPerc.Name = "repositoryItemTextEditPerc";
            // 
            // CtrlPlaatsingPerc
            // 
            this.Controls.Add(this.panel);
            this.Name = "CtrlPlaatsingPerc";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.CtrlFiliaal_Load);
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbRecalc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCopyTariefperc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlaatsingPerc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plaatsingperc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPlaatsingPerc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditpp_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditTarief)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPerc)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Data.DataSet dataSet;
        private WelveVio.OurButton psbCopyTariefperc;
        private WelveVio.OurButton psbRecalc;
        private System.Data.DataColumn dataColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colpp_order;
        private System.Data.DataColumn dataColumn9;
        private WelveVio.OurButton psbUp;
        private WelveVio.OurButton psbDown;
        private System.Windows.Forms.Panel panel;
        private System.Data.DataTable plaatsingperc;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private WelveVio.OurXtraGrid grdPlaatsingPerc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grvPlaatsingPerc;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandAlg;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colpp_oms;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandUurloon;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colpp_uurloonperc;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditTarief;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colpp_uurloon;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandTarief;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colpp_tariefperc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colpp_tarief;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditPerc;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditpp_oms;
        private System.Data.DataColumn dataColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colpp_deleted;
        private WelveVio.OurButton psbDelete;
    }
}
