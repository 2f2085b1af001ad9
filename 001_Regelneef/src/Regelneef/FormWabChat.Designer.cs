namespace Regelneef
{
    partial class FormWabChat
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWabChat));
            this.lblChatNaam = new DevExpress.XtraEditors.LabelControl();
            this.imgNew = new DevExpress.XtraEditors.SvgImageBox();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabChat = new DevExpress.XtraTab.XtraTabPage();
            this.lblMessageCount = new DevExpress.XtraEditors.LabelControl();
            this.psbLoadMore = new WelveVio.OurButton();
            this.grdMain = new DevExpress.XtraGrid.GridControl();
            this.itemsView = new DevExpress.XtraGrid.Views.Items.ItemsView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnMessageReply = new DevExpress.XtraBars.BarButtonItem();
            this.btnMessageInfo = new DevExpress.XtraBars.BarButtonItem();
            this.btnDocSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.btnDocCopy = new DevExpress.XtraBars.BarButtonItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.psbRefresh = new WelveVio.OurButton();
            this.panelNewMsg = new DevExpress.XtraEditors.PanelControl();
            this.psbNewMessage = new WelveVio.OurButton();
            this.menuMessage = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imgNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabChat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbLoadMore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelNewMsg)).BeginInit();
            this.panelNewMsg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblChatNaam
            // 
            resources.ApplyResources(this.lblChatNaam, "lblChatNaam");
            this.lblChatNaam.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblChatNaam.Appearance.Font")));
            this.lblChatNaam.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lblChatNaam.Appearance.FontStyleDelta")));
            this.lblChatNaam.Appearance.Options.UseFont = true;
            this.lblChatNaam.Name = "lblChatNaam";
            // 
            // imgNew
            // 
            resources.ApplyResources(this.imgNew, "imgNew");
            this.imgNew.Name = "imgNew";
            this.imgNew.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Squeeze;
            this.imgNew.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("imgNew.SvgImage")));
            this.imgNew.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Colorize;
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabChat;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabChat});
            // 
            // tabChat
            // 
            this.tabChat.Controls.Add(this.lblMessageCount);
            this.tabChat.Controls.Add(this.psbLoadMore);
            this.tabChat.Controls.Add(this.grdMain);
            this.tabChat.Controls.Add(this.imgNew);
            this.tabChat.Controls.Add(this.psbRefresh);
            this.tabChat.Controls.Add(this.panelNewMsg);
            this.tabChat.Controls.Add(this.lblChatNaam);
            this.tabChat.Name = "tabChat";
            resources.ApplyResources(this.tabChat, "tabChat");
            // 
            // lblMessageCount
            // 
            resources.ApplyResources(this.lblMessageCount, "lblMessageCount");
            this.lblMessageCount.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblMessageCount.Appearance.Font")));
            this.lblMessageCount.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lblMessageCount.Appearance.FontStyleDelta")));
            this.lblMessageCount.Appearance.Options.UseFont = true;
            this.lblMessageCount.Name = "lblMessageCount";
            // 
            // psbLoadMore
            // 
            resources.ApplyResources(this.psbLoadMore, "psbLoadMore");
            this.psbLoadMore.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.psbLoadMore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbLoadMore.ImageOptions.SvgImage")));
            this.psbLoadMore.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Colorize;
            this.psbLoadMore.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.psbLoadMore.Name = "psbLoadMore";
            this.psbLoadMore.Click += new System.EventHandler(this.psbLoadMore_Click);
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.MainView = this.itemsView;
            this.grdMain.MenuManager = this.barManager;
            this.grdMain.Name = "grdMain";
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemsView,
            this.gridView1});
            // 
            // itemsView
            // 
            this.itemsView.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.itemsView.Appearance.Empty.Options.UseBackColor = true;
            this.itemsView.Appearance.Item.Font = ((System.Drawing.Font)(resources.GetObject("itemsView.Appearance.Item.Font")));
            this.itemsView.Appearance.Item.Options.UseFont = true;
            this.itemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.colHasDoc});
            this.itemsView.GridControl = this.grdMain;
            this.itemsView.HtmlImages = this.svgImageCollection;
            this.itemsView.Name = "itemsView";
            this.itemsView.QueryItemTemplate += new DevExpress.XtraGrid.Views.Items.QueryItemTemplateEventHandler(this.itemsView_QueryItemTemplate);
            this.itemsView.ElementMouseClick += new DevExpress.XtraGrid.Views.Items.ItemsViewHtmlElementMouseEventHandler(this.itemsView_ElementMouseClick);
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "Model.wm_text";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Model.us_naam";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "BasedateString";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "SendState";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "Model.wr_emoji";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "HasError";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "Model.wm_textHeader";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "Model.wm_textFooter";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "TextParentTrimmed";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "HasParent";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.FieldName = "Model.us_naamParent";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "DocText";
            this.gridColumn12.Name = "gridColumn12";
            // 
            // colHasDoc
            // 
            resources.ApplyResources(this.colHasDoc, "colHasDoc");
            this.colHasDoc.FieldName = "HasDoc";
            this.colHasDoc.Name = "colHasDoc";
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.ImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Colorize;
            this.svgImageCollection.ImageSize = new System.Drawing.Size(20, 20);
            this.svgImageCollection.Add("sendstate_created", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.sendstate_created"))), "");
            this.svgImageCollection.Add("sendstate_delivered", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.sendstate_delivered"))), "");
            this.svgImageCollection.Add("sendstate_read", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.sendstate_read"))), "");
            this.svgImageCollection.Add("dot_menu_more_vertical_icon", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.dot_menu_more_vertical_icon"))), "dot_menu_more_vertical_icon");
            this.svgImageCollection.Add("error_icon", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.error_icon"))), "error_icon");
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnMessageReply,
            this.btnMessageInfo,
            this.btnDocSaveAs,
            this.btnDocCopy});
            this.barManager.MaxItemId = 7;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager;
            // 
            // btnMessageReply
            // 
            resources.ApplyResources(this.btnMessageReply, "btnMessageReply");
            this.btnMessageReply.Id = 0;
            this.btnMessageReply.Name = "btnMessageReply";
            this.btnMessageReply.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMessageReply_ItemClick);
            // 
            // btnMessageInfo
            // 
            resources.ApplyResources(this.btnMessageInfo, "btnMessageInfo");
            this.btnMessageInfo.Id = 1;
            this.btnMessageInfo.Name = "btnMessageInfo";
            this.btnMessageInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMessageInfo_ItemClick);
            // 
            // btnDocSaveAs
            // 
            resources.ApplyResources(this.btnDocSaveAs, "btnDocSaveAs");
            this.btnDocSaveAs.Id = 5;
            this.btnDocSaveAs.Name = "btnDocSaveAs";
            this.btnDocSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDocDaveAs_ItemClick);
            // 
            // btnDocCopy
            // 
            resources.ApplyResources(this.btnDocCopy, "btnDocCopy");
            this.btnDocCopy.Id = 6;
            this.btnDocCopy.Name = "btnDocCopy";
            this.btnDocCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDocCopy_ItemClick);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdMain;
            this.gridView1.Name = "gridView1";
            // 
            // psbRefresh
            // 
            resources.ApplyResources(this.psbRefresh, "psbRefresh");
            this.psbRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.psbRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbRefresh.ImageOptions.SvgImage")));
            this.psbRefresh.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Colorize;
            this.psbRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.psbRefresh.Name = "psbRefresh";
            this.psbRefresh.Click += new System.EventHandler(this.psbRefresh_Click);
            // 
            // panelNewMsg
            // 
            resources.ApplyResources(this.panelNewMsg, "panelNewMsg");
            this.panelNewMsg.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelNewMsg.Controls.Add(this.psbNewMessage);
            this.panelNewMsg.Name = "panelNewMsg";
            // 
            // psbNewMessage
            // 
            resources.ApplyResources(this.psbNewMessage, "psbNewMessage");
            this.psbNewMessage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.psbNewMessage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbNewMessage.ImageOptions.SvgImage")));
            this.psbNewMessage.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Colorize;
            this.psbNewMessage.Name = "psbNewMessage";
            this.psbNewMessage.Click += new System.EventHandler(this.psbNewMessage_Click);
            // 
            // menuMessage
            // 
            this.menuMessage.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMessageReply),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMessageInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDocCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDocSaveAs)});
            this.menuMessage.Manager = this.barManager;
            this.menuMessage.Name = "menuMessage";
            // 
            // popupMenu1
            // 
            this.popupMenu1.Manager = this.barManager;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // FormWabChat
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormWabChat";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.FormChat_OurBeforeShow);
            this.OurAfterShow += new WelveVio.FormBase2.OurAfterShowEventHandler(this.FormChat_OurAfterShow);
            this.Load += new System.EventHandler(this.FormChat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imgNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabChat.ResumeLayout(false);
            this.tabChat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbLoadMore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelNewMsg)).EndInit();
            this.panelNewMsg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbNewMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblChatNaam;
        private DevExpress.XtraEditors.SvgImageBox imgNew;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabChat;
        private DevExpress.XtraEditors.PanelControl panelNewMsg;
        private WelveVio.OurButton psbRefresh;
        private DevExpress.XtraBars.PopupMenu menuMessage;
        private DevExpress.XtraBars.BarButtonItem btnMessageReply;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnMessageInfo;
        private DevExpress.XtraGrid.GridControl grdMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Items.ItemsView itemsView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private WelveVio.OurButton psbNewMessage;
        private WelveVio.OurButton psbLoadMore;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.LabelControl lblMessageCount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn colHasDoc;
        private DevExpress.XtraBars.BarButtonItem btnDocSaveAs;
        private DevExpress.XtraBars.BarButtonItem btnDocCopy;
    }
}
