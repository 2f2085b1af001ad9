namespace Regelneef
{
    partial class CtrlDocExplorerV2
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlDocExplorerV2));
            this.psbDocPaste = new WelveVio.OurButton();
            this.psbDocCopy = new WelveVio.OurButton();
            this.psbRefresh = new WelveVio.OurButton();
            this.psbDocOpen = new WelveVio.OurButton();
            this.psbFolderExpand = new WelveVio.OurButton();
            this.psbFolderCollapse = new WelveVio.OurButton();
            this.psbDocDelete = new WelveVio.OurButton();
            this.psbRename = new WelveVio.OurButton();
            this.psbDocNew = new WelveVio.OurButton();
            this.psbFolderNew = new WelveVio.OurButton();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.colCaption = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colLastChanged = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSize = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colUserName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colHasFolderLink = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.toolTipCon = new DevExpress.Utils.ToolTipController(this.components);
            this.psbDocMapNew = new WelveVio.OurButton();
            this.chbInternalDragEnabled = new DevExpress.XtraEditors.CheckButton();
            this.chbFilter = new DevExpress.XtraEditors.CheckButton();
            this.psbDocsSaveAs = new WelveVio.OurButton();
            this.grpDoctype = new DevExpress.XtraEditors.GroupControl();
            this.togShowAll = new DevExpress.XtraEditors.ToggleSwitch();
            this.lblLinkCount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFolderExpand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFolderCollapse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbRename)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFolderNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocMapNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocsSaveAs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDoctype)).BeginInit();
            this.grpDoctype.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.togShowAll.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // psbDocPaste
            // 
            resources.ApplyResources(this.psbDocPaste, "psbDocPaste");
            this.psbDocPaste.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbDocPaste.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbDocPaste.ImageOptions.SvgImage")));
            this.psbDocPaste.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbDocPaste.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.psbDocPaste.Name = "psbDocPaste";
            this.psbDocPaste.Click += new System.EventHandler(this.psbDocPaste_ClickAsync);
            // 
            // psbDocCopy
            // 
            resources.ApplyResources(this.psbDocCopy, "psbDocCopy");
            this.psbDocCopy.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbDocCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbDocCopy.ImageOptions.SvgImage")));
            this.psbDocCopy.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbDocCopy.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.psbDocCopy.Name = "psbDocCopy";
            this.psbDocCopy.Click += new System.EventHandler(this.psbDocCopy_Click);
            // 
            // psbRefresh
            // 
            resources.ApplyResources(this.psbRefresh, "psbRefresh");
            this.psbRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbRefresh.ImageOptions.SvgImage")));
            this.psbRefresh.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.psbRefresh.Name = "psbRefresh";
            this.psbRefresh.Click += new System.EventHandler(this.psbRefresh_ClickAsync);
            // 
            // psbDocOpen
            // 
            resources.ApplyResources(this.psbDocOpen, "psbDocOpen");
            this.psbDocOpen.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbDocOpen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbDocOpen.ImageOptions.SvgImage")));
            this.psbDocOpen.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbDocOpen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.psbDocOpen.Name = "psbDocOpen";
            this.psbDocOpen.Click += new System.EventHandler(this.psbDocOpen_ClickAsync);
            // 
            // psbFolderExpand
            // 
            resources.ApplyResources(this.psbFolderExpand, "psbFolderExpand");
            this.psbFolderExpand.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbFolderExpand.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbFolderExpand.ImageOptions.SvgImage")));
            this.psbFolderExpand.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbFolderExpand.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.psbFolderExpand.Name = "psbFolderExpand";
            this.psbFolderExpand.Click += new System.EventHandler(this.psbFolderExpand_Click);
            // 
            // psbFolderCollapse
            // 
            resources.ApplyResources(this.psbFolderCollapse, "psbFolderCollapse");
            this.psbFolderCollapse.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbFolderCollapse.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbFolderCollapse.ImageOptions.SvgImage")));
            this.psbFolderCollapse.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbFolderCollapse.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.psbFolderCollapse.Name = "psbFolderCollapse";
            this.psbFolderCollapse.Click += new System.EventHandler(this.psbFolderCollapse_Click);
            // 
            // psbDocDelete
            // 
            resources.ApplyResources(this.psbDocDelete, "psbDocDelete");
            this.psbDocDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbDocDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbDocDelete.ImageOptions.SvgImage")));
            this.psbDocDelete.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbDocDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.psbDocDelete.Name = "psbDocDelete";
            this.psbDocDelete.Click += new System.EventHandler(this.psbDocDelete_ClickAsync);
            // 
            // psbRename
            // 
            resources.ApplyResources(this.psbRename, "psbRename");
            this.psbRename.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbRename.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbRename.ImageOptions.SvgImage")));
            this.psbRename.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbRename.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.psbRename.Name = "psbRename";
            this.psbRename.Click += new System.EventHandler(this.psbRename_ClickAsync);
            // 
            // psbDocNew
            // 
            resources.ApplyResources(this.psbDocNew, "psbDocNew");
            this.psbDocNew.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbDocNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbDocNew.ImageOptions.SvgImage")));
            this.psbDocNew.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbDocNew.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.psbDocNew.Name = "psbDocNew";
            this.psbDocNew.Click += new System.EventHandler(this.psbDocNew_ClickAsync);
            // 
            // psbFolderNew
            // 
            resources.ApplyResources(this.psbFolderNew, "psbFolderNew");
            this.psbFolderNew.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbFolderNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbFolderNew.ImageOptions.SvgImage")));
            this.psbFolderNew.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbFolderNew.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.psbFolderNew.Name = "psbFolderNew";
            this.psbFolderNew.Click += new System.EventHandler(this.psbFolderNew_ClickAsync);
            // 
            // treeList
            // 
            resources.ApplyResources(this.treeList, "treeList");
            this.treeList.CheckBoxFieldName = "HasSpecificFolderLink";
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCaption,
            this.colLastChanged,
            this.colSize,
            this.colUserName,
            this.colHasFolderLink});
            this.treeList.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.Editable = false;
            this.treeList.OptionsBehavior.PopulateServiceColumns = true;
            this.treeList.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Extended;
            this.treeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList.OptionsSelection.MultiSelect = true;
            this.treeList.OptionsView.ShowIndentAsRowStyle = true;
            this.treeList.OptionsView.ShowRoot = false;
            this.treeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox});
            this.treeList.ToolTipController = this.toolTipCon;
            this.treeList.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeList_GetStateImage);
            this.treeList.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.treeList_BeforeDragNode);
            this.treeList.NodeChanged += new DevExpress.XtraTreeList.NodeChangedEventHandler(this.treeList_NodeChanged);
            this.treeList.CustomColumnSort += new DevExpress.XtraTreeList.CustomColumnSortEventHandler(this.treeList_CustomColumnSort);
            this.treeList.CustomColumnDisplayText += new DevExpress.XtraTreeList.CustomColumnDisplayTextEventHandler(this.treeList_CustomColumnDisplayText);
            this.treeList.SelectionChanged += new System.EventHandler(this.treeList_SelectionChanged);
            this.treeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList_CustomDrawNodeCell);
            this.treeList.CustomDrawNodeCheckBox += new DevExpress.XtraTreeList.CustomDrawNodeCheckBoxEventHandler(this.treeList_CustomDrawNodeCheckBox);
            this.treeList.CustomRowFilter += new DevExpress.XtraTreeList.CustomRowFilterEventHandler(this.treeList_CustomRowFilter);
            this.treeList.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeList_DragDrop);
            this.treeList.DragOver += new System.Windows.Forms.DragEventHandler(this.treeList_DragOver);
            this.treeList.DoubleClick += new System.EventHandler(this.treeList_DoubleClick);
            this.treeList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeList_KeyDownAsync);
            // 
            // colCaption
            // 
            resources.ApplyResources(this.colCaption, "colCaption");
            this.colCaption.FieldName = "Caption";
            this.colCaption.Name = "colCaption";
            this.colCaption.OptionsFilter.AllowFilter = false;
            this.colCaption.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // colLastChanged
            // 
            resources.ApplyResources(this.colLastChanged, "colLastChanged");
            this.colLastChanged.FieldName = "LastChanged";
            this.colLastChanged.Format.FormatString = "dd-MM-yyyy HH:mm";
            this.colLastChanged.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastChanged.Name = "colLastChanged";
            this.colLastChanged.OptionsColumn.FixedWidth = true;
            // 
            // colSize
            // 
            this.colSize.AppearanceHeader.Options.UseTextOptions = true;
            this.colSize.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colSize, "colSize");
            this.colSize.FieldName = "Size";
            this.colSize.Format.FormatString = "N0";
            this.colSize.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.FixedWidth = true;
            // 
            // colUserName
            // 
            resources.ApplyResources(this.colUserName, "colUserName");
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.FixedWidth = true;
            // 
            // colHasFolderLink
            // 
            this.colHasFolderLink.AppearanceHeader.Options.UseTextOptions = true;
            this.colHasFolderLink.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colHasFolderLink, "colHasFolderLink");
            this.colHasFolderLink.ColumnEdit = this.repositoryItemImageComboBox;
            this.colHasFolderLink.FieldName = "HasFolderLink";
            this.colHasFolderLink.ImageOptions.Alignment = ((System.Drawing.StringAlignment)(resources.GetObject("colHasFolderLink.ImageOptions.Alignment")));
            this.colHasFolderLink.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colHasFolderLink.ImageOptions.SvgImage")));
            this.colHasFolderLink.ImageOptions.SvgImageSize = new System.Drawing.Size(14, 14);
            this.colHasFolderLink.Name = "colHasFolderLink";
            this.colHasFolderLink.OptionsColumn.AllowSize = false;
            this.colHasFolderLink.OptionsColumn.FixedWidth = true;
            this.colHasFolderLink.OptionsColumn.ReadOnly = true;
            this.colHasFolderLink.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemImageComboBox
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox, "repositoryItemImageComboBox");
            this.repositoryItemImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox.Buttons"))))});
            this.repositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox.Items"), resources.GetObject("repositoryItemImageComboBox.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox.Items2"))))});
            this.repositoryItemImageComboBox.Name = "repositoryItemImageComboBox";
            this.repositoryItemImageComboBox.ReadOnly = true;
            this.repositoryItemImageComboBox.SmallImages = this.svgImageCollection;
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.Add("link", "image://svgimages/spreadsheet/link.svg");
            this.svgImageCollection.Add("next", "image://svgimages/arrows/next.svg");
            // 
            // toolTipCon
            // 
            this.toolTipCon.AllowHtmlText = true;
            this.toolTipCon.AutoPopDelay = 10000;
            this.toolTipCon.InitialDelay = 10;
            this.toolTipCon.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipCon_GetActiveObjectInfo);
            // 
            // psbDocMapNew
            // 
            resources.ApplyResources(this.psbDocMapNew, "psbDocMapNew");
            this.psbDocMapNew.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbDocMapNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbDocMapNew.ImageOptions.SvgImage")));
            this.psbDocMapNew.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbDocMapNew.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.psbDocMapNew.Name = "psbDocMapNew";
            this.psbDocMapNew.Click += new System.EventHandler(this.psbDocMapNew_Click);
            // 
            // chbInternalDragEnabled
            // 
            this.chbInternalDragEnabled.AllowFocus = false;
            resources.ApplyResources(this.chbInternalDragEnabled, "chbInternalDragEnabled");
            this.chbInternalDragEnabled.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.chbInternalDragEnabled.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("chbInternalDragEnabled.ImageOptions.SvgImage")));
            this.chbInternalDragEnabled.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.chbInternalDragEnabled.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.chbInternalDragEnabled.Name = "chbInternalDragEnabled";
            this.chbInternalDragEnabled.CheckedChanged += new System.EventHandler(this.chbInternalDragEnabled_CheckedChanged);
            // 
            // chbFilter
            // 
            this.chbFilter.AllowFocus = false;
            resources.ApplyResources(this.chbFilter, "chbFilter");
            this.chbFilter.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.chbFilter.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("chbFilter.ImageOptions.SvgImage")));
            this.chbFilter.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.chbFilter.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.chbFilter.Name = "chbFilter";
            this.chbFilter.CheckedChanged += new System.EventHandler(this.chbFilter_CheckedChanged);
            // 
            // psbDocsSaveAs
            // 
            resources.ApplyResources(this.psbDocsSaveAs, "psbDocsSaveAs");
            this.psbDocsSaveAs.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbDocsSaveAs.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbDocsSaveAs.ImageOptions.SvgImage")));
            this.psbDocsSaveAs.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbDocsSaveAs.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.psbDocsSaveAs.Name = "psbDocsSaveAs";
            this.psbDocsSaveAs.Click += new System.EventHandler(this.psbDocsSaveAs_Click);
            // 
            // grpDoctype
            // 
            resources.ApplyResources(this.grpDoctype, "grpDoctype");
            this.grpDoctype.Controls.Add(this.togShowAll);
            this.grpDoctype.Controls.Add(this.lblLinkCount);
            this.grpDoctype.Name = "grpDoctype";
            this.grpDoctype.ShowCaption = false;
            // 
            // togShowAll
            // 
            resources.ApplyResources(this.togShowAll, "togShowAll");
            this.togShowAll.Name = "togShowAll";
            this.togShowAll.Properties.AllowFocused = false;
            this.togShowAll.Properties.OffText = resources.GetString("togShowAll.Properties.OffText");
            this.togShowAll.Properties.OnText = resources.GetString("togShowAll.Properties.OnText");
            this.togShowAll.Toggled += new System.EventHandler(this.togShowAll_Toggled);
            // 
            // lblLinkCount
            // 
            this.lblLinkCount.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblLinkCount.Appearance.Font")));
            this.lblLinkCount.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblLinkCount, "lblLinkCount");
            this.lblLinkCount.Name = "lblLinkCount";
            // 
            // CtrlDocExplorerV2
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chbFilter);
            this.Controls.Add(this.psbRefresh);
            this.Controls.Add(this.psbFolderExpand);
            this.Controls.Add(this.psbFolderCollapse);
            this.Controls.Add(this.grpDoctype);
            this.Controls.Add(this.psbDocsSaveAs);
            this.Controls.Add(this.chbInternalDragEnabled);
            this.Controls.Add(this.psbDocMapNew);
            this.Controls.Add(this.psbDocPaste);
            this.Controls.Add(this.psbDocCopy);
            this.Controls.Add(this.psbDocOpen);
            this.Controls.Add(this.psbDocDelete);
            this.Controls.Add(this.psbRename);
            this.Controls.Add(this.psbDocNew);
            this.Controls.Add(this.psbFolderNew);
            this.Controls.Add(this.treeList);
            this.Name = "CtrlDocExplorerV2";
            ((System.ComponentModel.ISupportInitialize)(this.psbDocPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFolderExpand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFolderCollapse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbRename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFolderNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocMapNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocsSaveAs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDoctype)).EndInit();
            this.grpDoctype.ResumeLayout(false);
            this.grpDoctype.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.togShowAll.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WelveVio.OurButton psbDocPaste;
        private WelveVio.OurButton psbDocCopy;
        private WelveVio.OurButton psbRefresh;
        private WelveVio.OurButton psbDocOpen;
        private WelveVio.OurButton psbFolderExpand;
        private WelveVio.OurButton psbFolderCollapse;
        private WelveVio.OurButton psbDocDelete;
        private WelveVio.OurButton psbRename;
        private WelveVio.OurButton psbDocNew;
        private WelveVio.OurButton psbFolderNew;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCaption;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colLastChanged;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSize;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colUserName;
        private WelveVio.OurButton psbDocMapNew;
        private DevExpress.XtraEditors.CheckButton chbInternalDragEnabled;
        private DevExpress.XtraEditors.CheckButton chbFilter;
        private WelveVio.OurButton psbDocsSaveAs;
        private DevExpress.XtraEditors.GroupControl grpDoctype;
        private DevExpress.XtraEditors.LabelControl lblLinkCount;
        private DevExpress.XtraEditors.ToggleSwitch togShowAll;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colHasFolderLink;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.Utils.ToolTipController toolTipCon;
    }
}
