namespace Regelneef {
    partial class FormSignRequestDownload {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSignRequestDownload));
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.chbZip = new DevExpress.XtraEditors.CheckEdit();
            this.grdFiles = new WelveVio.OurXtraGrid();
            this.grvFiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExtensie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldecription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFilename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbFilesToObject = new WelveVio.OurButton();
            this.grpActie = new DevExpress.XtraEditors.GroupControl();
            this.pnlGerelateerd = new DevExpress.XtraEditors.PanelControl();
            this.psbFilesToEmail = new WelveVio.OurButton();
            this.lnkObjectinfo = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.psbToScanMan = new WelveVio.OurButton();
            this.psbToClipboard = new WelveVio.OurButton();
            this.psbToFolder = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.chbDeleteAfterClose = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFilesToObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpActie)).BeginInit();
            this.grpActie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGerelateerd)).BeginInit();
            this.pnlGerelateerd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbFilesToEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbToScanMan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbToClipboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbToFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDeleteAfterClose.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.chbZip);
            this.groupBox1.Controls.Add(this.grdFiles);
            this.groupBox1.Name = "groupBox1";
            // 
            // chbZip
            // 
            resources.ApplyResources(this.chbZip, "chbZip");
            this.chbZip.Name = "chbZip";
            this.chbZip.Properties.Caption = resources.GetString("chbZip.Properties.Caption");
            this.chbZip.CheckedChanged += new System.EventHandler(this.chbZip_CheckedChanged);
            // 
            // grdFiles
            // 
            resources.ApplyResources(this.grdFiles, "grdFiles");
            this.grdFiles.CustomSortColumnNames = null;
            this.grdFiles.MainView = this.grvFiles;
            this.grdFiles.Name = "grdFiles";
            this.grdFiles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvFiles});
            // 
            // grvFiles
            // 
            this.grvFiles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExtensie,
            this.coldecription,
            this.colFilename});
            this.grvFiles.GridControl = this.grdFiles;
            this.grvFiles.Name = "grvFiles";
            this.grvFiles.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.grvFiles.OptionsView.ColumnAutoWidth = false;
            this.grvFiles.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grvFiles_ValidatingEditor);
            // 
            // colExtensie
            // 
            resources.ApplyResources(this.colExtensie, "colExtensie");
            this.colExtensie.FieldName = "extension";
            this.colExtensie.Name = "colExtensie";
            this.colExtensie.OptionsColumn.AllowEdit = false;
            this.colExtensie.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colExtensie.OptionsFilter.AllowFilter = false;
            this.colExtensie.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // coldecription
            // 
            resources.ApplyResources(this.coldecription, "coldecription");
            this.coldecription.FieldName = "description";
            this.coldecription.Name = "coldecription";
            this.coldecription.OptionsColumn.AllowEdit = false;
            this.coldecription.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.coldecription.OptionsFilter.AllowFilter = false;
            // 
            // colFilename
            // 
            resources.ApplyResources(this.colFilename, "colFilename");
            this.colFilename.FieldName = "filename";
            this.colFilename.Name = "colFilename";
            this.colFilename.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colFilename.OptionsFilter.AllowFilter = false;
            this.colFilename.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // psbFilesToObject
            // 
            this.psbFilesToObject.Appearance.Options.UseTextOptions = true;
            this.psbFilesToObject.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.psbFilesToObject, "psbFilesToObject");
            this.psbFilesToObject.Name = "psbFilesToObject";
            this.psbFilesToObject.Click += new System.EventHandler(this.psbToObject_Click);
            // 
            // grpActie
            // 
            resources.ApplyResources(this.grpActie, "grpActie");
            this.grpActie.Controls.Add(this.pnlGerelateerd);
            this.grpActie.Controls.Add(this.psbToScanMan);
            this.grpActie.Controls.Add(this.psbToClipboard);
            this.grpActie.Controls.Add(this.psbToFolder);
            this.grpActie.Name = "grpActie";
            // 
            // pnlGerelateerd
            // 
            this.pnlGerelateerd.Controls.Add(this.psbFilesToEmail);
            this.pnlGerelateerd.Controls.Add(this.lnkObjectinfo);
            this.pnlGerelateerd.Controls.Add(this.psbFilesToObject);
            resources.ApplyResources(this.pnlGerelateerd, "pnlGerelateerd");
            this.pnlGerelateerd.Name = "pnlGerelateerd";
            // 
            // psbFilesToEmail
            // 
            this.psbFilesToEmail.Appearance.Options.UseTextOptions = true;
            this.psbFilesToEmail.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.psbFilesToEmail, "psbFilesToEmail");
            this.psbFilesToEmail.Name = "psbFilesToEmail";
            this.psbFilesToEmail.Click += new System.EventHandler(this.psbFilesToEmail_Click);
            // 
            // lnkObjectinfo
            // 
            resources.ApplyResources(this.lnkObjectinfo, "lnkObjectinfo");
            this.lnkObjectinfo.Name = "lnkObjectinfo";
            this.lnkObjectinfo.Click += new System.EventHandler(this.lnkObjectinfo_Click);
            // 
            // psbToScanMan
            // 
            this.psbToScanMan.Appearance.Options.UseTextOptions = true;
            this.psbToScanMan.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.psbToScanMan, "psbToScanMan");
            this.psbToScanMan.Name = "psbToScanMan";
            this.psbToScanMan.Click += new System.EventHandler(this.psbToScanMan_Click);
            // 
            // psbToClipboard
            // 
            this.psbToClipboard.Appearance.Options.UseTextOptions = true;
            this.psbToClipboard.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.psbToClipboard, "psbToClipboard");
            this.psbToClipboard.Name = "psbToClipboard";
            this.psbToClipboard.Click += new System.EventHandler(this.psbToClipboard_Click);
            // 
            // psbToFolder
            // 
            this.psbToFolder.Appearance.Options.UseTextOptions = true;
            this.psbToFolder.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.psbToFolder, "psbToFolder");
            this.psbToFolder.Name = "psbToFolder";
            this.psbToFolder.Click += new System.EventHandler(this.psbToFolder_Click);
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // chbDeleteAfterClose
            // 
            resources.ApplyResources(this.chbDeleteAfterClose, "chbDeleteAfterClose");
            this.chbDeleteAfterClose.Name = "chbDeleteAfterClose";
            this.chbDeleteAfterClose.Properties.Appearance.Options.UseTextOptions = true;
            this.chbDeleteAfterClose.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.chbDeleteAfterClose.Properties.Caption = resources.GetString("chbDeleteAfterClose.Properties.Caption");
            this.chbDeleteAfterClose.CheckedChanged += new System.EventHandler(this.chbDeleteAfterClose_CheckedChanged);
            // 
            // FormSignRequestDownload
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chbDeleteAfterClose);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.grpActie);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormSignRequestDownload";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chbZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFilesToObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpActie)).EndInit();
            this.grpActie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGerelateerd)).EndInit();
            this.pnlGerelateerd.ResumeLayout(false);
            this.pnlGerelateerd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbFilesToEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbToScanMan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbToClipboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbToFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDeleteAfterClose.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupBox1;
        private WelveVio.OurXtraGrid grdFiles;
        private DevExpress.XtraGrid.Views.Grid.GridView grvFiles;
        private DevExpress.XtraGrid.Columns.GridColumn colExtensie;
        private DevExpress.XtraGrid.Columns.GridColumn colFilename;
        private WelveVio.OurButton psbFilesToObject;
        private DevExpress.XtraEditors.GroupControl grpActie;
        private WelveVio.OurButton psbToClipboard;
        private WelveVio.OurButton psbToFolder;
        private WelveVio.OurButton psbClose;
        private WelveVio.OurButton psbToScanMan;
        private DevExpress.XtraGrid.Columns.GridColumn coldecription;
        private DevExpress.XtraEditors.CheckEdit chbZip;
        private DevExpress.XtraEditors.HyperlinkLabelControl lnkObjectinfo;
        private WelveVio.OurButton psbFilesToEmail;
        private DevExpress.XtraEditors.CheckEdit chbDeleteAfterClose;
        private DevExpress.XtraEditors.PanelControl pnlGerelateerd;
    }
}
