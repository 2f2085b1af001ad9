namespace Regelneef
{
    partial class FormFunctie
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFunctie));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDummy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbEdit = new WelveVio.OurButton();
            this.psbNew = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.chbInclusiefSlapend = new WelveVio.OurCheckBox();
            this.ctrlRepController = new WelveVio.ctrlRepController();
            this.slbFunctieGroepen = new WelveVio.OurButtonEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.chbSpecialFilter = new WelveVio.OurCheckBox();
            this.psbSearch = new Regelneef.SearchButton();
            this.sleFu_oms = new WelveVio.OurTextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.psbRemap = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbInclusiefSlapend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbFunctieGroepen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbFunctieGroepen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbSpecialFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFu_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFu_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbRemap)).BeginInit();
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
            this.grdMain.OurSelect += new WelveVio.OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDummy});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            // 
            // gridColumnDummy
            // 
            resources.ApplyResources(this.gridColumnDummy, "gridColumnDummy");
            this.gridColumnDummy.Name = "gridColumnDummy";
            // 
            // psbEdit
            // 
            resources.ApplyResources(this.psbEdit, "psbEdit");
            this.psbEdit.Name = "psbEdit";
            this.psbEdit.Click += new System.EventHandler(this.psbEdit_Click);
            // 
            // psbNew
            // 
            resources.ApplyResources(this.psbNew, "psbNew");
            this.psbNew.Name = "psbNew";
            this.psbNew.Click += new System.EventHandler(this.psbNew_Click);
            // 
            // psbDelete
            // 
            resources.ApplyResources(this.psbDelete, "psbDelete");
            this.psbDelete.Name = "psbDelete";
            this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // psbSelect
            // 
            resources.ApplyResources(this.psbSelect, "psbSelect");
            this.psbSelect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSelect.Appearance.Font")));
            this.psbSelect.Appearance.Options.UseFont = true;
            this.psbSelect.Name = "psbSelect";
            this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupBox1.Controls.Add(this.chbInclusiefSlapend);
            this.groupBox1.Controls.Add(this.ctrlRepController);
            this.groupBox1.Controls.Add(this.slbFunctieGroepen);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.chbSpecialFilter);
            this.groupBox1.Controls.Add(this.psbSearch);
            this.groupBox1.Controls.Add(this.sleFu_oms);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Name = "groupBox1";
            // 
            // chbInclusiefSlapend
            // 
            this.chbInclusiefSlapend.BindByName = true;
            resources.ApplyResources(this.chbInclusiefSlapend, "chbInclusiefSlapend");
            this.chbInclusiefSlapend.Name = "chbInclusiefSlapend";
            this.chbInclusiefSlapend.Properties.Caption = resources.GetString("chbInclusiefSlapend.Properties.Caption");
            this.chbInclusiefSlapend.CheckedChanged += new System.EventHandler(this.chbInclusiefSlapend_CheckedChanged);
            this.chbInclusiefSlapend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // ctrlRepController
            // 
            resources.ApplyResources(this.ctrlRepController, "ctrlRepController");
            this.ctrlRepController.Name = "ctrlRepController";
            this.ctrlRepController.Rep = null;
            this.ctrlRepController.OurRepChanged += new WelveVio.ctrlRepController.OurRepChangedEventHandler(this.ctrlRepController_OurRepChanged);
            // 
            // slbFunctieGroepen
            // 
            this.slbFunctieGroepen.BindByName = false;
            this.slbFunctieGroepen.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbFunctieGroepen, "slbFunctieGroepen");
            this.slbFunctieGroepen.Name = "slbFunctieGroepen";
            this.slbFunctieGroepen.OurReadOnly = true;
            this.slbFunctieGroepen.Properties.AutoHeight = ((bool)(resources.GetObject("slbFunctieGroepen.Properties.AutoHeight")));
            editorButtonImageOptions1.EnableTransparency = false;
            this.slbFunctieGroepen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbFunctieGroepen.Properties.Buttons"))), resources.GetString("slbFunctieGroepen.Properties.Buttons1"), ((int)(resources.GetObject("slbFunctieGroepen.Properties.Buttons2"))), ((bool)(resources.GetObject("slbFunctieGroepen.Properties.Buttons3"))), ((bool)(resources.GetObject("slbFunctieGroepen.Properties.Buttons4"))), ((bool)(resources.GetObject("slbFunctieGroepen.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbFunctieGroepen.Properties.Buttons6"), resources.GetObject("slbFunctieGroepen.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbFunctieGroepen.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbFunctieGroepen.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbFunctieGroepen.Properties.Buttons10"))))});
            this.slbFunctieGroepen.Properties.ReadOnly = true;
            this.slbFunctieGroepen.SelectedId = -1;
            this.slbFunctieGroepen.SelectedIdList = "";
            this.slbFunctieGroepen.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbFunctieGroepen_ButtonClick);
            this.slbFunctieGroepen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // chbSpecialFilter
            // 
            this.chbSpecialFilter.BindByName = true;
            resources.ApplyResources(this.chbSpecialFilter, "chbSpecialFilter");
            this.chbSpecialFilter.Name = "chbSpecialFilter";
            this.chbSpecialFilter.CheckedChanged += new System.EventHandler(this.chbSpecialFilter_CheckedChanged);
            this.chbSpecialFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // psbSearch
            // 
            resources.ApplyResources(this.psbSearch, "psbSearch");
            this.psbSearch.Name = "psbSearch";
            this.psbSearch.Click += new System.EventHandler(this.psbSearch_Click);
            // 
            // sleFu_oms
            // 
            this.sleFu_oms.BindByName = true;
            resources.ApplyResources(this.sleFu_oms, "sleFu_oms");
            this.sleFu_oms.Name = "sleFu_oms";
            this.sleFu_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleFu_oms.Properties.AutoHeight")));
            this.sleFu_oms.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // psbRemap
            // 
            resources.ApplyResources(this.psbRemap, "psbRemap");
            this.psbRemap.Name = "psbRemap";
            this.psbRemap.Click += new System.EventHandler(this.psbRemap_Click);
            // 
            // FormFunctie
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbRemap);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormFunctie";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbInclusiefSlapend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbFunctieGroepen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbFunctieGroepen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbSpecialFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFu_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFu_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbRemap)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
