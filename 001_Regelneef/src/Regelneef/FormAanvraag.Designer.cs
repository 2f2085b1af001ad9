namespace Regelneef
{
	using WelveVio;
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;

	partial class FormAanvraag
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
            DevExpress.XtraEditors.LabelControl label3;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAanvraag));
            DevExpress.XtraEditors.LabelControl label4;
            DevExpress.XtraEditors.LabelControl label2;
            DevExpress.XtraEditors.LabelControl label1;
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbEdit = new WelveVio.OurButton();
            this.psbNew = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.sleOrdernr = new WelveVio.OurTextEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.CtrlFiliaal = new Regelneef.CtrlFiliaal();
            this.sleAanvraagOms = new WelveVio.OurTextEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.sleKlantnaam = new WelveVio.OurTextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlRepController = new WelveVio.ctrlRepController();
            this.ctrlPeriodController = new Regelneef.Controls.CtrlPeriodController();
            this.sleEindDatum = new WelveVio.OurDateEdit();
            this.sleStartDatum = new WelveVio.OurDateEdit();
            this.slbAanvraagStatus = new WelveVio.OurButtonEdit();
            this.slbFuncties = new WelveVio.OurButtonEdit();
            this.psbSearch = new SearchButton();
            this.psbMatch = new WelveVio.OurButton();
            this.psbDocs = new WelveVio.OurButton();
            this.psbKlant = new WelveVio.OurButton();
            this.psbCopy = new WelveVio.OurButton();

            this.ctrlRepExcel = new WelveVio.ctrlRepExcel();
            label3 = new DevExpress.XtraEditors.LabelControl();
            label4 = new DevExpress.XtraEditors.LabelControl();
            label2 = new DevExpress.XtraEditors.LabelControl();
            label1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrdernr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrdernr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAanvraagOms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAanvraagOms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAanvraagStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAanvraagStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbFuncties.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbFuncties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbKlant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCopy)).BeginInit();
            this.SuspendLayout();
            //
            // label3
            //
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            //
            // label4
            //
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            //
            // label2
            //
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            //
            // label1
            //
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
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
            this.gridColumn1});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            this.grvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvMain_RowCellStyle);
            this.grvMain.ShowFilterPopupListBox += new DevExpress.XtraGrid.Views.Grid.FilterPopupListBoxEventHandler(this.grvMain_ShowFilterPopupListBox);
            //
            // gridColumn1
            //
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.Name = "gridColumn1";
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
            this.groupBox1.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupBox1.Controls.Add(this.sleOrdernr);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.CtrlFiliaal);
            this.groupBox1.Controls.Add(this.sleAanvraagOms);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.sleKlantnaam);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.ctrlRepController);
            this.groupBox1.Controls.Add(this.ctrlPeriodController);
            this.groupBox1.Controls.Add(label3);
            this.groupBox1.Controls.Add(this.sleEindDatum);
            this.groupBox1.Controls.Add(this.sleStartDatum);
            this.groupBox1.Controls.Add(label4);
            this.groupBox1.Controls.Add(this.slbAanvraagStatus);
            this.groupBox1.Controls.Add(label2);
            this.groupBox1.Controls.Add(this.slbFuncties);
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.psbSearch);
            this.groupBox1.Name = "groupBox1";
            //
            // sleOrdernr
            //
            this.sleOrdernr.BindByName = false;
            resources.ApplyResources(this.sleOrdernr, "sleOrdernr");
            this.sleOrdernr.Name = "sleOrdernr";
            this.sleOrdernr.Properties.AutoHeight = ((bool)(resources.GetObject("sleOrdernr.Properties.AutoHeight")));
            this.sleOrdernr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            //
            // label7
            //
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            //
            // CtrlFiliaal
            //
            resources.ApplyResources(this.CtrlFiliaal, "CtrlFiliaal");
            this.CtrlFiliaal.Name = "CtrlFiliaal";
            //
            // sleAanvraagOms
            //
            this.sleAanvraagOms.BindByName = false;
            resources.ApplyResources(this.sleAanvraagOms, "sleAanvraagOms");
            this.sleAanvraagOms.Name = "sleAanvraagOms";
            this.sleAanvraagOms.Properties.AutoHeight = ((bool)(resources.GetObject("sleAanvraagOms.Properties.AutoHeight")));
            this.sleAanvraagOms.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            //
            // label6
            //
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            //
            // sleKlantnaam
            //
            this.sleKlantnaam.BindByName = false;
            resources.ApplyResources(this.sleKlantnaam, "sleKlantnaam");
            this.sleKlantnaam.Name = "sleKlantnaam";
            this.sleKlantnaam.Properties.AutoHeight = ((bool)(resources.GetObject("sleKlantnaam.Properties.AutoHeight")));
            this.sleKlantnaam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            //
            // label5
            //
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            //
            // ctrlRepController
            //
            resources.ApplyResources(this.ctrlRepController, "ctrlRepController");
            this.ctrlRepController.Name = "ctrlRepController";
            this.ctrlRepController.Rep = null;
            this.ctrlRepController.OurRepChanged += new WelveVio.ctrlRepController.OurRepChangedEventHandler(this.ctrlRepController_OurRepChanged);
            //
            // ctrlPeriodController
            //
            this.ctrlPeriodController.CalendarVisible = true;
            resources.ApplyResources(this.ctrlPeriodController, "ctrlPeriodController");
            this.ctrlPeriodController.Name = "ctrlPeriodController";
            this.ctrlPeriodController.PreviousNextVisible = true;
            this.ctrlPeriodController.SleEndDate = this.sleEindDatum;
            this.ctrlPeriodController.SleStartDate = this.sleStartDatum;
            this.ctrlPeriodController.OurPeriodButtonPressed += new Regelneef.Controls.CtrlPeriodController.OurPeriodButtonPressedEventHandler(this.psbSearch_Click);
            //
            // sleEindDatum
            //
            this.sleEindDatum.BindByName = true;
            resources.ApplyResources(this.sleEindDatum, "sleEindDatum");
            this.sleEindDatum.Name = "sleEindDatum";
            this.sleEindDatum.OurReadOnly = false;
            this.sleEindDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleEindDatum.Properties.Buttons")))),});
            this.sleEindDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleEindDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleEindDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleEindDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleEindDatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleEindDatum.Properties.Mask.EditMask = resources.GetString("sleEindDatum.Properties.Mask.EditMask");
            this.sleEindDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleEindDatum.Properties.Mask.MaskType")));
            this.sleEindDatum.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleEindDatum.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleEindDatum.Properties.ShowWeekNumbers = true;
            this.sleEindDatum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            //
            // sleStartDatum
            //
            this.sleStartDatum.BindByName = true;
            resources.ApplyResources(this.sleStartDatum, "sleStartDatum");
            this.sleStartDatum.Name = "sleStartDatum";
            this.sleStartDatum.OurReadOnly = false;
            this.sleStartDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleStartDatum.Properties.Buttons")))),});
            this.sleStartDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleStartDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleStartDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleStartDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleStartDatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleStartDatum.Properties.Mask.EditMask = resources.GetString("sleStartDatum.Properties.Mask.EditMask");
            this.sleStartDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleStartDatum.Properties.Mask.MaskType")));
            this.sleStartDatum.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleStartDatum.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleStartDatum.Properties.ShowWeekNumbers = true;
            this.sleStartDatum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            //
            // slbAanvraagStatus
            //
            this.slbAanvraagStatus.BindByName = false;
            this.slbAanvraagStatus.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbAanvraagStatus, "slbAanvraagStatus");
            this.slbAanvraagStatus.Name = "slbAanvraagStatus";
            this.slbAanvraagStatus.OurReadOnly = true;
            this.slbAanvraagStatus.Properties.AutoHeight = ((bool)(resources.GetObject("slbAanvraagStatus.Properties.AutoHeight")));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions slsAanvraagStatus_imageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject slsAanvraagStatus_serializableAppearanceItem1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slsAanvraagStatus_serializableAppearanceItem2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slsAanvraagStatus_serializableAppearanceItem3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slsAanvraagStatus_serializableAppearanceItem4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.slbAanvraagStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAanvraagStatus.Properties.Buttons"))), resources.GetString("slbAanvraagStatus.Properties.Buttons1"), ((int)(resources.GetObject("slbAanvraagStatus.Properties.Buttons2"))), ((bool)(resources.GetObject("slbAanvraagStatus.Properties.Buttons3"))), ((bool)(resources.GetObject("slbAanvraagStatus.Properties.Buttons4"))), ((bool)(resources.GetObject("slbAanvraagStatus.Properties.Buttons5"))), slsAanvraagStatus_imageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), ((DevExpress.Utils.AppearanceObject)(slsAanvraagStatus_serializableAppearanceItem1)), ((DevExpress.Utils.AppearanceObject)(slsAanvraagStatus_serializableAppearanceItem2)), ((DevExpress.Utils.AppearanceObject)(slsAanvraagStatus_serializableAppearanceItem3)), ((DevExpress.Utils.AppearanceObject)(slsAanvraagStatus_serializableAppearanceItem4)), resources.GetString("slbAanvraagStatus.Properties.Buttons6"), resources.GetObject("slbAanvraagStatus.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbAanvraagStatus.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbAanvraagStatus.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAanvraagStatus.Properties.Buttons10"))))});
            this.slbAanvraagStatus.Properties.ReadOnly = true;
            this.slbAanvraagStatus.SelectedId = -1;
            this.slbAanvraagStatus.SelectedIdList = "";
            this.slbAanvraagStatus.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbAanvraagStatus_ButtonClick);
            this.slbAanvraagStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            //
            // slbFuncties
            //
            this.slbFuncties.BindByName = false;
            this.slbFuncties.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbFuncties, "slbFuncties");
            this.slbFuncties.Name = "slbFuncties";
            this.slbFuncties.OurReadOnly = true;
            this.slbFuncties.Properties.AutoHeight = ((bool)(resources.GetObject("slbFuncties.Properties.AutoHeight")));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions slsFuncties_imageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject slsFuncties_serializableAppearanceItem1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slsFuncties_serializableAppearanceItem2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slsFuncties_serializableAppearanceItem3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slsFuncties_serializableAppearanceItem4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.slbFuncties.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbFuncties.Properties.Buttons"))), resources.GetString("slbFuncties.Properties.Buttons1"), ((int)(resources.GetObject("slbFuncties.Properties.Buttons2"))), ((bool)(resources.GetObject("slbFuncties.Properties.Buttons3"))), ((bool)(resources.GetObject("slbFuncties.Properties.Buttons4"))), ((bool)(resources.GetObject("slbFuncties.Properties.Buttons5"))), slsFuncties_imageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), ((DevExpress.Utils.AppearanceObject)(slsFuncties_serializableAppearanceItem1)), ((DevExpress.Utils.AppearanceObject)(slsFuncties_serializableAppearanceItem2)), ((DevExpress.Utils.AppearanceObject)(slsFuncties_serializableAppearanceItem3)), ((DevExpress.Utils.AppearanceObject)(slsFuncties_serializableAppearanceItem4)), resources.GetString("slbFuncties.Properties.Buttons6"), resources.GetObject("slbFuncties.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbFuncties.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbFuncties.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbFuncties.Properties.Buttons10"))))});
            this.slbFuncties.Properties.ReadOnly = true;
            this.slbFuncties.SelectedId = -1;
            this.slbFuncties.SelectedIdList = "";
            this.slbFuncties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbFuncties_ButtonClick);
            this.slbFuncties.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            //
            // psbSearch
            //
            resources.ApplyResources(this.psbSearch, "psbSearch");
            this.psbSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbSearch.ImageOptions.SvgImage")));
            this.psbSearch.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentColor;
            this.psbSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.psbSearch.Name = "psbSearch";
            this.psbSearch.Click += new System.EventHandler(this.psbSearch_Click);
            //
            // psbMatch
            //
            resources.ApplyResources(this.psbMatch, "psbMatch");
            this.psbMatch.Name = "psbMatch";
            this.psbMatch.Click += new System.EventHandler(this.psbMatch_Click);
            //
            // psbDocs
            //
            resources.ApplyResources(this.psbDocs, "psbDocs");
            this.psbDocs.Name = "psbDocs";
            this.psbDocs.Click += new System.EventHandler(this.psbDocs_Click);
            //
            // psbKlant
            //
            resources.ApplyResources(this.psbKlant, "psbKlant");
            this.psbKlant.Name = "psbKlant";
            this.psbKlant.Click += new System.EventHandler(this.psbKlant_Click);
            //
            // psbCopy
            //
            resources.ApplyResources(this.psbCopy, "psbCopy");
            this.psbCopy.Name = "psbCopy";
            this.psbCopy.Click += new System.EventHandler(this.psbCopy_Click);
            //
            // ctrlRepExcel
            //
            resources.ApplyResources(this.ctrlRepExcel, "ctrlRepExcel");
            this.ctrlRepExcel.Name = "ctrlRepExcel";
            this.ctrlRepExcel.Rep = null;
            this.ctrlRepExcel.OurClick += new WelveVio.ctrlRepExcel.OurClickEventHandler(this.ctrlRepExcel_OurClick);
            //
            // FormAanvraag
            //
            this.AdjustToBiggerScreen = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ctrlRepExcel);
            this.Controls.Add(this.psbCopy);
            this.Controls.Add(this.psbKlant);
            this.Controls.Add(this.psbDocs);
            this.Controls.Add(this.psbMatch);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grdMain);
            this.Name = "FormAanvraag";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            this.OurAfterShow += new WelveVio.FormBase2.OurAfterShowEventHandler(this.FormAanvraag_OurAfterShow);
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
            ((System.ComponentModel.ISupportInitialize)(this.sleOrdernr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrdernr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAanvraagOms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAanvraagOms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAanvraagStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAanvraagStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbFuncties.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbFuncties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbKlant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCopy)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

		private OurXtraGrid grdMain;
		private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
		private OurButton psbEdit;
		private OurButton psbNew;
		private OurButton psbDelete;
		private OurButton psbClose;
		private OurButton psbSelect;
		private GroupControl groupBox1;
		private SearchButton psbSearch;
		private OurButton psbMatch;
		private OurButtonEdit slbFuncties;
		private OurButton psbDocs;
		private OurButtonEdit slbAanvraagStatus;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private OurButton psbKlant;
		private Controls.CtrlPeriodController ctrlPeriodController;
		private OurDateEdit sleEindDatum;
		private OurDateEdit sleStartDatum;
		private ctrlRepController ctrlRepController;
		private OurButton psbCopy;
		private OurTextEdit sleKlantnaam;
		private LabelControl label5;
		private OurTextEdit sleAanvraagOms;
		private LabelControl label6;
		private ctrlRepExcel ctrlRepExcel;
		private CtrlFiliaal CtrlFiliaal;
		private OurTextEdit sleOrdernr;
		private LabelControl label7;
	}
}
