namespace Regelneef.WhatsApp
{
    partial class FormWabNewMessage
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWabNewMessage));
            this.tabControlMessage = new DevExpress.XtraTab.XtraTabControl();
            this.tabText = new DevExpress.XtraTab.XtraTabPage();
            this.mleMessage = new WelveVio.OurMemoEdit();
            this.tabTemplate = new DevExpress.XtraTab.XtraTabPage();
            this.mleTemplateText = new WelveVio.OurMemoEdit();
            this.lblTemplate = new DevExpress.XtraEditors.LabelControl();
            this.psbTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.psbSend = new WelveVio.OurButton();
            this.cmbWabNumber = new WelveVio.OurLookUpEdit();
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPhoneNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplateInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMessage)).BeginInit();
            this.tabControlMessage.SuspendLayout();
            this.tabText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mleMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mleMessage.Properties)).BeginInit();
            this.tabTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mleTemplateText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mleTemplateText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWabNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWabNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMessage
            // 
            this.tabControlMessage.AppearancePage.HeaderActive.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("tabControlMessage.AppearancePage.HeaderActive.FontStyleDelta")));
            this.tabControlMessage.AppearancePage.HeaderActive.Options.UseFont = true;
            resources.ApplyResources(this.tabControlMessage, "tabControlMessage");
            this.tabControlMessage.Name = "tabControlMessage";
            this.tabControlMessage.SelectedTabPage = this.tabText;
            this.tabControlMessage.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabText,
            this.tabTemplate});
            this.tabControlMessage.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlMessage_SelectedPageChanged);
            // 
            // tabText
            // 
            this.tabText.Controls.Add(this.mleMessage);
            this.tabText.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabText.ImageOptions.SvgImage")));
            this.tabText.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.tabText.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabText.Name = "tabText";
            resources.ApplyResources(this.tabText, "tabText");
            // 
            // mleMessage
            // 
            resources.ApplyResources(this.mleMessage, "mleMessage");
            this.mleMessage.BindByName = true;
            this.mleMessage.Name = "mleMessage";
            this.mleMessage.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mleMessage.Properties.Appearance.Font")));
            this.mleMessage.Properties.Appearance.Options.UseFont = true;
            this.mleMessage.Properties.MaxLength = 1000;
            this.mleMessage.Properties.NullValuePrompt = resources.GetString("mleMessage.Properties.NullValuePrompt");
            this.mleMessage.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.mleMessage.TextChanged += new System.EventHandler(this.sleMessage_TextChanged);
            // 
            // tabTemplate
            // 
            this.tabTemplate.Controls.Add(this.mleTemplateText);
            this.tabTemplate.Controls.Add(this.lblTemplate);
            this.tabTemplate.Controls.Add(this.psbTemplate);
            this.tabTemplate.Name = "tabTemplate";
            resources.ApplyResources(this.tabTemplate, "tabTemplate");
            // 
            // mleTemplateText
            // 
            resources.ApplyResources(this.mleTemplateText, "mleTemplateText");
            this.mleTemplateText.BindByName = true;
            this.mleTemplateText.Name = "mleTemplateText";
            this.mleTemplateText.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mleTemplateText.Properties.Appearance.Font")));
            this.mleTemplateText.Properties.Appearance.Options.UseFont = true;
            this.mleTemplateText.Properties.MaxLength = 1000;
            this.mleTemplateText.Properties.NullValuePrompt = resources.GetString("mleTemplateText.Properties.NullValuePrompt");
            this.mleTemplateText.Properties.ReadOnly = true;
            this.mleTemplateText.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.mleTemplateText.DoubleClick += new System.EventHandler(this.psbTemplate_Click);
            // 
            // lblTemplate
            // 
            resources.ApplyResources(this.lblTemplate, "lblTemplate");
            this.lblTemplate.Name = "lblTemplate";
            // 
            // psbTemplate
            // 
            resources.ApplyResources(this.psbTemplate, "psbTemplate");
            this.psbTemplate.Name = "psbTemplate";
            this.psbTemplate.Click += new System.EventHandler(this.psbTemplate_Click);
            // 
            // psbSend
            // 
            this.psbSend.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.psbSend.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbSend.ImageOptions.SvgImage")));
            this.psbSend.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbSend.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            resources.ApplyResources(this.psbSend, "psbSend");
            this.psbSend.Name = "psbSend";
            this.psbSend.Click += new System.EventHandler(this.psbSend_Click);
            // 
            // cmbWabNumber
            // 
            resources.ApplyResources(this.cmbWabNumber, "cmbWabNumber");
            this.cmbWabNumber.Name = "cmbWabNumber";
            this.cmbWabNumber.OurReadOnly = false;
            this.cmbWabNumber.PopupWidthSameAsControlWidth = true;
            this.cmbWabNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbWabNumber.Properties.Buttons"))))});
            this.cmbWabNumber.Properties.DropDownRows = 3;
            this.cmbWabNumber.Properties.NullText = resources.GetString("cmbWabNumber.Properties.NullText");
            this.cmbWabNumber.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbWabNumber.Properties.PopupWidth = 100;
            this.cmbWabNumber.Properties.ShowFooter = false;
            this.cmbWabNumber.Properties.ShowHeader = false;
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPhoneNr,
            this.colName,
            this.colTemplateInfo,
            this.StatusText});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.CustomDrawRowPreview += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.grvMain_CustomDrawRowPreview);
            this.grvMain.CalcPreviewText += new DevExpress.XtraGrid.Views.Grid.CalcPreviewTextEventHandler(this.grvMain_CalcPreviewText);
            // 
            // colPhoneNr
            // 
            resources.ApplyResources(this.colPhoneNr, "colPhoneNr");
            this.colPhoneNr.FieldName = "PhoneNr";
            this.colPhoneNr.Name = "colPhoneNr";
            this.colPhoneNr.OptionsFilter.AllowFilter = false;
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsFilter.AllowFilter = false;
            // 
            // colTemplateInfo
            // 
            resources.ApplyResources(this.colTemplateInfo, "colTemplateInfo");
            this.colTemplateInfo.FieldName = "TemplateInfo";
            this.colTemplateInfo.Name = "colTemplateInfo";
            this.colTemplateInfo.OptionsColumn.AllowEdit = false;
            this.colTemplateInfo.OptionsFilter.AllowAutoFilter = false;
            this.colTemplateInfo.OptionsFilter.AllowFilter = false;
            // 
            // StatusText
            // 
            resources.ApplyResources(this.StatusText, "StatusText");
            this.StatusText.FieldName = "StatusText";
            this.StatusText.Name = "StatusText";
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.cmbWabNumber);
            this.groupControl1.Controls.Add(this.grdMain);
            this.groupControl1.Name = "groupControl1";
            // 
            // FormWabNewMessage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlMessage);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.psbSend);
            this.Name = "FormWabNewMessage";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.FormWabNewMessage_OurBeforeShow);
            this.Load += new System.EventHandler(this.FormWabNewMessage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMessage)).EndInit();
            this.tabControlMessage.ResumeLayout(false);
            this.tabText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mleMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mleMessage)).EndInit();
            this.tabTemplate.ResumeLayout(false);
            this.tabTemplate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mleTemplateText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mleTemplateText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWabNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWabNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl tabControlMessage;
        private DevExpress.XtraTab.XtraTabPage tabText;
        private WelveVio.OurMemoEdit mleMessage;
        private DevExpress.XtraTab.XtraTabPage tabTemplate;
        private WelveVio.OurButton psbSend;
        private WelveVio.OurLookUpEdit cmbWabNumber;
        private WelveVio.OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneNr;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateInfo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Columns.GridColumn StatusText;
        private DevExpress.XtraEditors.SimpleButton psbTemplate;
        private DevExpress.XtraEditors.LabelControl lblTemplate;
        private WelveVio.OurMemoEdit mleTemplateText;
    }
}
