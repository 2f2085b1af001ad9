namespace Regelneef
{
    partial class FormWabNewMessage
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWabNewMessage));
            this.tabControlMessage = new DevExpress.XtraTab.XtraTabControl();
            this.tabText = new DevExpress.XtraTab.XtraTabPage();
            this.mleMessage = new WelveVio.OurMemoEdit();
            this.tabTemplate = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlMessagePreview = new Regelneef.WhatsApp.CtrlMessagePreview();
            this.lblTemplate = new DevExpress.XtraEditors.LabelControl();
            this.psbTemplate = new WelveVio.OurButton();
            this.psbSend = new WelveVio.OurButton();
            this.cmbWabNumber = new WelveVio.OurLookUpEdit();
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPhoneNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplateInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.psbSelectMedia = new WelveVio.OurButton();
            this.lblMedia = new DevExpress.XtraEditors.LabelControl();
            this.stackPanel = new DevExpress.Utils.Layout.StackPanel();
            this.lnkClearMedia = new DevExpress.XtraEditors.HyperlinkLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMessage)).BeginInit();
            this.tabControlMessage.SuspendLayout();
            this.tabText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mleMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mleMessage.Properties)).BeginInit();
            this.tabTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWabNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWabNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelectMedia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel)).BeginInit();
            this.stackPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMessage
            // 
            resources.ApplyResources(this.tabControlMessage, "tabControlMessage");
            this.tabControlMessage.AppearancePage.HeaderActive.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("tabControlMessage.AppearancePage.HeaderActive.FontStyleDelta")));
            this.tabControlMessage.AppearancePage.HeaderActive.Options.UseFont = true;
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
            this.tabText.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Colorful;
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
            this.mleMessage.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.False;
            this.mleMessage.TextChanged += new System.EventHandler(this.sleMessage_TextChanged);
            // 
            // tabTemplate
            // 
            this.tabTemplate.Controls.Add(this.ctrlMessagePreview);
            this.tabTemplate.Controls.Add(this.lblTemplate);
            this.tabTemplate.Controls.Add(this.psbTemplate);
            this.tabTemplate.Name = "tabTemplate";
            resources.ApplyResources(this.tabTemplate, "tabTemplate");
            // 
            // ctrlMessagePreview
            // 
            resources.ApplyResources(this.ctrlMessagePreview, "ctrlMessagePreview");
            this.ctrlMessagePreview.Name = "ctrlMessagePreview";
            // 
            // lblTemplate
            // 
            resources.ApplyResources(this.lblTemplate, "lblTemplate");
            this.lblTemplate.Name = "lblTemplate";
            // 
            // psbTemplate
            // 
            this.psbTemplate.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbTemplate.Appearance.Font")));
            this.psbTemplate.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.psbTemplate, "psbTemplate");
            this.psbTemplate.Name = "psbTemplate";
            this.psbTemplate.Click += new System.EventHandler(this.psbTemplate_Click);
            // 
            // psbSend
            // 
            resources.ApplyResources(this.psbSend, "psbSend");
            this.psbSend.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSend.Appearance.Font")));
            this.psbSend.Appearance.Options.UseFont = true;
            this.psbSend.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.psbSend.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbSend.ImageOptions.SvgImage")));
            this.psbSend.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Colorful;
            this.psbSend.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbWabNumber.Properties.Buttons")))),});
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
            // psbSelectMedia
            // 
            this.psbSelectMedia.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.psbSelectMedia.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbSelectMedia.ImageOptions.SvgImage")));
            this.psbSelectMedia.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Colorful;
            this.psbSelectMedia.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            resources.ApplyResources(this.psbSelectMedia, "psbSelectMedia");
            this.psbSelectMedia.Name = "psbSelectMedia";
            this.psbSelectMedia.Click += new System.EventHandler(this.psbSelectMedia_Click);
            // 
            // lblMedia
            // 
            resources.ApplyResources(this.lblMedia, "lblMedia");
            this.lblMedia.Name = "lblMedia";
            // 
            // stackPanel
            // 
            resources.ApplyResources(this.stackPanel, "stackPanel");
            this.stackPanel.Controls.Add(this.psbSelectMedia);
            this.stackPanel.Controls.Add(this.lblMedia);
            this.stackPanel.Controls.Add(this.lnkClearMedia);
            this.stackPanel.Name = "stackPanel";
            // 
            // lnkClearMedia
            // 
            resources.ApplyResources(this.lnkClearMedia, "lnkClearMedia");
            this.lnkClearMedia.Name = "lnkClearMedia";
            this.lnkClearMedia.Click += new System.EventHandler(this.lnkClearMedia_Click);
            // 
            // FormWabNewMessage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.psbSend);
            this.Controls.Add(this.stackPanel);
            this.Controls.Add(this.tabControlMessage);
            this.Controls.Add(this.groupControl1);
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
            ((System.ComponentModel.ISupportInitialize)(this.psbSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWabNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWabNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbSelectMedia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel)).EndInit();
            this.stackPanel.ResumeLayout(false);
            this.stackPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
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
        private WelveVio.OurButton psbTemplate;
        private DevExpress.XtraEditors.LabelControl lblTemplate;
        private WelveVio.OurButton psbSelectMedia;
        private DevExpress.XtraEditors.LabelControl lblMedia;
        private Regelneef.WhatsApp.CtrlMessagePreview ctrlMessagePreview;
        private DevExpress.Utils.Layout.StackPanel stackPanel;
        private DevExpress.XtraEditors.HyperlinkLabelControl lnkClearMedia;
    }
}
