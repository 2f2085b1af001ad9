using WelveVio;
using SoltaZa;

namespace Regelneef
{
    partial class FormAanvraagUzkEdit
    {
        #region Windows-ontwerpfunctionaliteit

        private WelveVio.OurButton psbOk;

        private WelveVio.OurButton psbCancel;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private WelveVio.OurButton psbDeleteAanvraagUzkStap;
        private WelveVio.OurButton psbNewAanvraagUzkStap;
        private WelveVio.OurButton psbEditAanvraagUzkStap;
        private OurXtraGrid grdAanvraagUzkStap;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAanvraagUzkStap;
        private DevExpress.XtraGrid.Columns.GridColumn colus_datum;
        private DevExpress.XtraGrid.Columns.GridColumn colus_opm;
        private DevExpress.XtraGrid.Columns.GridColumn colvs_oms;
        private DevExpress.XtraEditors.HyperlinkLabelControl lnkEditUzk;
        private DevExpress.XtraEditors.LabelControl lblUzknaam;
        private WelveVio.OurButtonEdit slbUzknaam;
        private DevExpress.XtraGrid.Columns.GridColumn colus_naam;

        #endregion

        /// <summary>
        /// Vereiste designervariabele.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opschonen van alle gebruikte bronnen.
        /// </summary>
        /// <param name="disposing">True als beheerde bronnen moeten worden verwijderd; anders False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vormgeneratiecode

        /// <summary>
        /// Vereiste methode voor ontwerpondersteuning. 
        /// Wijzig de inhoud van deze methode niet met de code-editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAanvraagUzkEdit));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.grdAanvraagUzkStap = new WelveVio.OurXtraGrid();
            this.grvAanvraagUzkStap = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colus_datum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colus_opm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvs_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colus_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbDeleteAanvraagUzkStap = new WelveVio.OurButton();
            this.psbNewAanvraagUzkStap = new WelveVio.OurButton();
            this.psbEditAanvraagUzkStap = new WelveVio.OurButton();
            this.lnkEditUzk = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.lblUzknaam = new DevExpress.XtraEditors.LabelControl();
            this.slbUzknaam = new WelveVio.OurButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAanvraagUzkStap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAanvraagUzkStap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDeleteAanvraagUzkStap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewAanvraagUzkStap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditAanvraagUzkStap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUzknaam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUzknaam.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // psbOk
            // 
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.Name = "psbOk";
            this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
            // 
            // psbCancel
            // 
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.grdAanvraagUzkStap);
            this.groupBox1.Controls.Add(this.psbDeleteAanvraagUzkStap);
            this.groupBox1.Controls.Add(this.psbNewAanvraagUzkStap);
            this.groupBox1.Controls.Add(this.psbEditAanvraagUzkStap);
            this.groupBox1.Name = "groupBox1";
            // 
            // grdAanvraagUzkStap
            // 
            resources.ApplyResources(this.grdAanvraagUzkStap, "grdAanvraagUzkStap");
            this.grdAanvraagUzkStap.CustomSortColumnNames = null;
            gridLevelNode1.RelationName = "Level1";
            this.grdAanvraagUzkStap.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdAanvraagUzkStap.MainView = this.grvAanvraagUzkStap;
            this.grdAanvraagUzkStap.Name = "grdAanvraagUzkStap";
            this.grdAanvraagUzkStap.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAanvraagUzkStap});
            this.grdAanvraagUzkStap.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbEditAanvraagUzkStap_Click);
            this.grdAanvraagUzkStap.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdAanvraagUzkStap_OurDataRefresh);
            // 
            // grvAanvraagUzkStap
            // 
            this.grvAanvraagUzkStap.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colus_datum,
            this.colus_opm,
            this.colvs_oms,
            this.colus_naam});
            this.grvAanvraagUzkStap.GridControl = this.grdAanvraagUzkStap;
            this.grvAanvraagUzkStap.Name = "grvAanvraagUzkStap";
            this.grvAanvraagUzkStap.OptionsView.ColumnAutoWidth = false;
            this.grvAanvraagUzkStap.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvAanvraagUzkStap_RowCellStyle);
            // 
            // colus_datum
            // 
            resources.ApplyResources(this.colus_datum, "colus_datum");
            this.colus_datum.DisplayFormat.FormatString = "dd-MM-yyyy  HH:mm";
            this.colus_datum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colus_datum.FieldName = "us_datum";
            this.colus_datum.Name = "colus_datum";
            this.colus_datum.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // colus_opm
            // 
            resources.ApplyResources(this.colus_opm, "colus_opm");
            this.colus_opm.FieldName = "us_opm";
            this.colus_opm.Name = "colus_opm";
            // 
            // colvs_oms
            // 
            resources.ApplyResources(this.colvs_oms, "colvs_oms");
            this.colvs_oms.FieldName = "vs_oms";
            this.colvs_oms.Name = "colvs_oms";
            this.colvs_oms.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // colus_naam
            // 
            resources.ApplyResources(this.colus_naam, "colus_naam");
            this.colus_naam.FieldName = "us_naam";
            this.colus_naam.Name = "colus_naam";
            // 
            // psbDeleteAanvraagUzkStap
            // 
            resources.ApplyResources(this.psbDeleteAanvraagUzkStap, "psbDeleteAanvraagUzkStap");
            this.psbDeleteAanvraagUzkStap.Name = "psbDeleteAanvraagUzkStap";
            this.psbDeleteAanvraagUzkStap.Click += new System.EventHandler(this.psbDeleteAanvraagUzkStap_Click);
            // 
            // psbNewAanvraagUzkStap
            // 
            resources.ApplyResources(this.psbNewAanvraagUzkStap, "psbNewAanvraagUzkStap");
            this.psbNewAanvraagUzkStap.Name = "psbNewAanvraagUzkStap";
            this.psbNewAanvraagUzkStap.Click += new System.EventHandler(this.psbNewAanvraagUzkStap_Click);
            // 
            // psbEditAanvraagUzkStap
            // 
            resources.ApplyResources(this.psbEditAanvraagUzkStap, "psbEditAanvraagUzkStap");
            this.psbEditAanvraagUzkStap.Name = "psbEditAanvraagUzkStap";
            this.psbEditAanvraagUzkStap.Click += new System.EventHandler(this.psbEditAanvraagUzkStap_Click);
            // 
            // lnkEditUzk
            // 
            resources.ApplyResources(this.lnkEditUzk, "lnkEditUzk");
            this.lnkEditUzk.Name = "lnkEditUzk";
            this.lnkEditUzk.TabStop = true;
            this.lnkEditUzk.Click += new System.EventHandler(this.lnkEditUzk_LinkClicked);
            // 
            // lblUzknaam
            // 
            resources.ApplyResources(this.lblUzknaam, "lblUzknaam");
            this.lblUzknaam.Name = "lblUzknaam";
            // 
            // slbUzknaam
            // 
            this.slbUzknaam.BindByName = true;
            this.slbUzknaam.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbUzknaam, "slbUzknaam");
            this.slbUzknaam.Name = "slbUzknaam";
            this.slbUzknaam.OurReadOnly = true;
            this.slbUzknaam.Properties.AutoHeight = ((bool)(resources.GetObject("slbUzknaam.Properties.AutoHeight")));
            editorButtonImageOptions1.EnableTransparency = false;
            this.slbUzknaam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbUzknaam.Properties.Buttons"))), resources.GetString("slbUzknaam.Properties.Buttons1"), ((int)(resources.GetObject("slbUzknaam.Properties.Buttons2"))), ((bool)(resources.GetObject("slbUzknaam.Properties.Buttons3"))), ((bool)(resources.GetObject("slbUzknaam.Properties.Buttons4"))), ((bool)(resources.GetObject("slbUzknaam.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbUzknaam.Properties.Buttons6"), resources.GetObject("slbUzknaam.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbUzknaam.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbUzknaam.Properties.Buttons9"))))});
            this.slbUzknaam.Properties.ReadOnly = true;
            this.slbUzknaam.SelectedId = -1;
            this.slbUzknaam.SelectedIdList = "";
            this.slbUzknaam.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbUzknaam_ButtonClick);
            // 
            // FormAanvraagUzkEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lnkEditUzk);
            this.Controls.Add(this.lblUzknaam);
            this.Controls.Add(this.slbUzknaam);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormAanvraagUzkEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            this.OurAfterShow += new WelveVio.FormBase2.OurAfterShowEventHandler(this.FormAanvraagUzkEdit_OurAfterShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAanvraagUzkStap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAanvraagUzkStap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDeleteAanvraagUzkStap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewAanvraagUzkStap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditAanvraagUzkStap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUzknaam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUzknaam)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
