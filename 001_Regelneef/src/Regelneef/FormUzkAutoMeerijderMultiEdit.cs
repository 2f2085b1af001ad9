/*
 * Edits several vehicle-passenger placement records at once, or creates new ones for a set of
 * selected uzk entries, from one shared input row. CreateOrActivate opens or reuses the form and
 * waits for Load to finish; AddPlaatsingenForEdit or AddUzkForInsert then fills the plaatsing grid
 * table, and FillOrColorFields seeds the input row from it and marks fields whose values differ
 * between records. MainDataTable keeps the entered values in row 0 and the starting values in row
 * 1. Every column change compares the two rows to set each PlaatsingColumn's WillChange flag and
 * recolour the matching grid column. On Ok, DoValidate applies the changing fields to a copy of
 * the grid rows and records errors and warnings in plaatsingmsg, shown under each row through the
 * RelPlaatsingMsg relation. DoSave then writes only the changing fields to each record through the
 * repository.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using WelveVio;
using RegelneefShared;
using SoltaZa;
using DevExpress.XtraEditors;
using System.Collections.Generic;

namespace Regelneef {
	public class FormUzkAutoMeerijderMultiEdit : FormAppBase {
		/// <summary>
		/// Input table for the bound editors. Row 0 holds the values being entered and row 1, added
		/// by CopyInitialFields, holds the values they are compared with to decide which fields
		/// will change.
		/// </summary>
		private OurDataTable MainDataTable;

		/// <summary>
		/// Number of level-2 messages found by the last DoValidate run; psbOk_Click reads it to
		/// decide whether to ask before saving.
		/// </summary>
		private int WarningCount { get; set; }
		/// <summary>
		/// Number of level-1 messages found by the last DoValidate run; any value above zero blocks
		/// saving in psbOk_Click.
		/// </summary>
		private int ErrorCount { get; set; }

		private OurButton psbOk;
		private OurDateEdit sleUt_start;
		private OurDateEdit sleUt_eind;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn4;
		private System.Data.DataColumn dataColumn5;
		private System.Data.DataColumn dataColumn6;
		private System.Data.DataColumn dataColumn7;
		private OurXtraGrid grdPlaatsing;
		private System.Data.DataTable plaatsing;
		private LabelControl txtUt_start;
		private LabelControl txtUt_eind;
		private DevExpress.XtraGrid.Columns.GridColumn coluzknaam;
		private DevExpress.XtraGrid.Columns.GridColumn colut_start;
		private DevExpress.XtraGrid.Columns.GridColumn colut_eind;
		private DevExpress.XtraGrid.Columns.GridColumn colau_kenteken;
		private DevExpress.XtraGrid.Views.Grid.GridView grvPlaatsing;
		private System.Data.DataTable plaatsingmsg;
		private System.Data.DataColumn dataColumn28;
		private System.Data.DataColumn dataColumn29;
		private System.Data.DataColumn dataColumn30;
		private System.Data.DataColumn dataColumn31;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlaatsingMsg;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private System.Data.DataColumn dataColumn32;
		private DevExpress.XtraEditors.LabelControl txtMultiValueColor;
		private DevExpress.XtraEditors.LabelControl txtGridCaption;
		private OurButton psbDelete;
		private OurButton psbNew;
		private OurButtonEdit slbAu_kenteken;
		private LabelControl txtAu_kenteken;
		private DataColumn dataColumn8;
		private OurTextEdit sleColumnWillChangeColor;
		private OurTextEdit sleMultiValueColor;
		/// <summary>
		/// Builds a newline-separated list of the labels of fields whose WillChange flag is set,
		/// each prefixed with "- ". For example, if start date and vehicle change, the result is "-
		/// &lt;start label&gt;\n- &lt;vehicle label&gt;". An empty string means nothing will
		/// change, which psbOk_Click and the Closing handler treat as "nothing to save" in edit
		/// mode.
		/// </summary>
		private string ChangingFieldsList {
			get {
				string res = "";
				foreach (var obj in plaatsingColumnArray) {
					PlaatsingColumn plCol = (PlaatsingColumn)obj;
					if (plCol.WillChange) {
						if (res.Length > 0) res += "\n";
						res += "- " + plCol.LabelText;
					}
				}
				return res;
			}
		}

		/// <summary>
		/// Repository used to load, overlap-check, insert and update the placement records.
		/// </summary>
		private IUzkAutoRepo repo = AppRoot.Get<IUzkAutoRepo>();

		/// <summary>
		/// Mode of the form; Unknown is the starting value until one of the Add methods or the
		/// MutMode setter picks Insert or Edit.
		/// </summary>
		public enum FormUzkAutoMeerijderMultiEdit_MutMode {
			Insert = 1,
			Edit = 2,
			Unknown = 3
		}
		private FormUzkAutoMeerijderMultiEdit_MutMode mutMode = FormUzkAutoMeerijderMultiEdit_MutMode.Unknown;
		private OurButton psbUt_eindPlus;
		private OurButton psbUserLog;
		private OurButton psbCancel;
		/// <summary>
		/// Set by DoSave so the Closing handler no longer asks about unsaved data.
		/// </summary>
		private bool changesAreSaved = false;

		/// <summary>
		/// Holds one PlaatsingColumn per editable field, filled by InitPlaatsingColumnArray during
		/// Load. The ChangingFieldsList, FillOrColorFields, UpdateColumnColors, FieldWillChange and
		/// EnterHandler members all walk this list.
		/// </summary>
		ArrayList plaatsingColumnArray = new ArrayList();

		private System.ComponentModel.IContainer components = null;

		public FormUzkAutoMeerijderMultiEdit() {
			InitializeComponent();
			MainDataTable = new OurDataTable();
			// Hands the input table to the base form before Load, where BindControlsByName binds
			// the editors to it.
			MainLibDataTable = MainDataTable;
			AppClass.Instance.SetGridDefaults(grvPlaatsing);
			AppClass.Instance.SetGridDefaults(gridViewPlaatsingMsg);
			// The message view is a detail level under each placement row; this strips it down to
			// plain message lines without headers, indicator or grid lines.
			gridViewPlaatsingMsg.OptionsView.ShowColumnHeaders = false;
			gridViewPlaatsingMsg.OptionsBehavior.Editable = true;
			gridViewPlaatsingMsg.OptionsView.RowAutoHeight = false;
			gridViewPlaatsingMsg.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			gridViewPlaatsingMsg.OptionsView.ShowIndicator = false;
			gridViewPlaatsingMsg.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			// Keeps unfocused message rows looking like normal rows instead of taking a selection
			// colour.
			gridViewPlaatsingMsg.Appearance.HideSelectionRow.Assign(gridViewPlaatsingMsg.PaintAppearance.Row);
			UserPermString = "FORMUZKAUTO_MR";
		}

		/// <summary>
		/// Disposes designer components when disposing, then lets the base form clean up.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUzkAutoMeerijderMultiEdit));
			DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions buttonEdit1_Properties_Buttons_ImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			this.gridViewPlaatsingMsg = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdPlaatsing = new WelveVio.OurXtraGrid();
			this.grvPlaatsing = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.coluzknaam = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colut_start = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colut_eind = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colau_kenteken = new DevExpress.XtraGrid.Columns.GridColumn();
			this.psbOk = new WelveVio.OurButton();
			this.psbCancel = new WelveVio.OurButton();
			this.txtUt_start = new DevExpress.XtraEditors.LabelControl();
			this.sleUt_start = new WelveVio.OurDateEdit();
			this.txtUt_eind = new DevExpress.XtraEditors.LabelControl();
			this.sleUt_eind = new WelveVio.OurDateEdit();
			this.plaatsing = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn4 = new System.Data.DataColumn();
			this.dataColumn5 = new System.Data.DataColumn();
			this.dataColumn6 = new System.Data.DataColumn();
			this.dataColumn7 = new System.Data.DataColumn();
			this.dataColumn8 = new System.Data.DataColumn();
			this.txtMultiValueColor = new DevExpress.XtraEditors.LabelControl();
			this.sleMultiValueColor = new WelveVio.OurTextEdit();
			this.plaatsingmsg = new System.Data.DataTable();
			this.dataColumn28 = new System.Data.DataColumn();
			this.dataColumn29 = new System.Data.DataColumn();
			this.dataColumn30 = new System.Data.DataColumn();
			this.dataColumn31 = new System.Data.DataColumn();
			this.dataColumn32 = new System.Data.DataColumn();
			this.txtGridCaption = new DevExpress.XtraEditors.LabelControl();
			this.psbDelete = new WelveVio.OurButton();
			this.psbNew = new WelveVio.OurButton();
			this.slbAu_kenteken = new WelveVio.OurButtonEdit();
			this.txtAu_kenteken = new DevExpress.XtraEditors.LabelControl();
			this.sleColumnWillChangeColor = new WelveVio.OurTextEdit();
			this.psbUt_eindPlus = new WelveVio.OurButton();
			this.psbUserLog = new WelveVio.OurButton();
			((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewPlaatsingMsg)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdPlaatsing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvPlaatsing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUt_start)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUt_start.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUt_start.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUt_eind)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUt_eind.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUt_eind.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.plaatsing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleMultiValueColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleMultiValueColor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.plaatsingmsg)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.slbAu_kenteken)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.slbAu_kenteken.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleColumnWillChangeColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleColumnWillChangeColor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbUt_eindPlus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbUserLog)).BeginInit();
			this.SuspendLayout();
			// 
			// MainDataSet
			// 
			this.MainDataSet.Tables.AddRange(new System.Data.DataTable[] {
									this.plaatsing,
									this.plaatsingmsg});
			// 
			// gridViewPlaatsingMsg
			// 
			this.gridViewPlaatsingMsg.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.gridViewPlaatsingMsg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
			this.gridViewPlaatsingMsg.GridControl = this.grdPlaatsing;
			this.gridViewPlaatsingMsg.Name = "gridViewPlaatsingMsg";
			this.gridViewPlaatsingMsg.OptionsDetail.AllowZoomDetail = false;
			this.gridViewPlaatsingMsg.OptionsDetail.ShowDetailTabs = false;
			this.gridViewPlaatsingMsg.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewPlaatsingMsg_RowCellStyle);
			// 
			// gridColumn2
			// 
			resources.ApplyResources(this.gridColumn2, "gridColumn2");
			this.gridColumn2.FieldName = "pm_msg";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.AllowEdit = false;
			this.gridColumn2.OptionsColumn.ReadOnly = true;
			this.gridColumn2.OptionsFilter.AllowFilter = false;
			// 
			// grdPlaatsing
			// 
			resources.ApplyResources(this.grdPlaatsing, "grdPlaatsing");
			this.grdPlaatsing.CustomSortColumnNames = null;
			this.grdPlaatsing.DataSource = this.MainDataSet;
			gridLevelNode2.LevelTemplate = this.gridViewPlaatsingMsg;
			gridLevelNode2.RelationName = "RelPlaatsingMsg";
			this.grdPlaatsing.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
			this.grdPlaatsing.MainView = this.grvPlaatsing;
			this.grdPlaatsing.Name = "grdPlaatsing";
			this.grdPlaatsing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPlaatsing,
            this.gridViewPlaatsingMsg});
			// 
			// grvPlaatsing
			// 
			this.grvPlaatsing.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coluzknaam,
            this.colut_start,
            this.colut_eind,
            this.colau_kenteken});
			this.grvPlaatsing.GridControl = this.grdPlaatsing;
			this.grvPlaatsing.Name = "grvPlaatsing";
			this.grvPlaatsing.OptionsDetail.ShowDetailTabs = false;
			this.grvPlaatsing.OptionsView.ColumnAutoWidth = false;
			this.grvPlaatsing.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.coluzknaam, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// coluzknaam
			// 
			resources.ApplyResources(this.coluzknaam, "coluzknaam");
			this.coluzknaam.FieldName = "uzknaam";
			this.coluzknaam.Name = "coluzknaam";
			this.coluzknaam.OptionsFilter.AllowFilter = false;
			// 
			// colut_start
			// 
			resources.ApplyResources(this.colut_start, "colut_start");
			this.colut_start.DisplayFormat.FormatString = "dd-MM-yyyy";
			this.colut_start.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colut_start.FieldName = "ut_start";
			this.colut_start.Name = "colut_start";
			this.colut_start.OptionsFilter.AllowFilter = false;
			// 
			// colut_eind
			// 
			resources.ApplyResources(this.colut_eind, "colut_eind");
			this.colut_eind.DisplayFormat.FormatString = "dd-MM-yyyy";
			this.colut_eind.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colut_eind.FieldName = "ut_eind";
			this.colut_eind.Name = "colut_eind";
			this.colut_eind.OptionsFilter.AllowFilter = false;
			// 
			// colau_kenteken
			// 
			resources.ApplyResources(this.colau_kenteken, "colau_kenteken");
			this.colau_kenteken.FieldName = "au_kenteken";
			this.colau_kenteken.Name = "colau_kenteken";
			this.colau_kenteken.OptionsFilter.AllowFilter = false;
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
			// txtUt_start
			// 
			resources.ApplyResources(this.txtUt_start, "txtUt_start");
			this.txtUt_start.Name = "txtUt_start";
			// 
			// sleUt_start
			// 
			this.sleUt_start.BindByName = true;
			resources.ApplyResources(this.sleUt_start, "sleUt_start");
			this.sleUt_start.Name = "sleUt_start";
			this.sleUt_start.OurReadOnly = false;
			this.sleUt_start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleUt_start.Properties.Buttons")))});
			this.sleUt_start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.sleUt_start.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
			this.sleUt_start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.sleUt_start.Properties.EditFormat.FormatString = "dd-MM-yyyy";
			this.sleUt_start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.sleUt_start.Properties.Mask.EditMask = resources.GetString("sleUt_start.Properties.Mask.EditMask");
			this.sleUt_start.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleUt_start.Properties.Mask.MaskType")));
			this.sleUt_start.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
			this.sleUt_start.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.sleUt_start.Properties.ShowWeekNumbers = true;
			this.sleUt_start.Enter += new System.EventHandler(this.EnterHandler);
			// 
			// txtUt_eind
			// 
			resources.ApplyResources(this.txtUt_eind, "txtUt_eind");
			this.txtUt_eind.Name = "txtUt_eind";
			// 
			// sleUt_eind
			// 
			this.sleUt_eind.BindByName = true;
			resources.ApplyResources(this.sleUt_eind, "sleUt_eind");
			this.sleUt_eind.Name = "sleUt_eind";
			this.sleUt_eind.OurReadOnly = false;
			this.sleUt_eind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleUt_eind.Properties.Buttons")))});
			this.sleUt_eind.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.sleUt_eind.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
			this.sleUt_eind.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.sleUt_eind.Properties.EditFormat.FormatString = "dd-MM-yyyy";
			this.sleUt_eind.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.sleUt_eind.Properties.Mask.EditMask = resources.GetString("sleUt_eind.Properties.Mask.EditMask");
			this.sleUt_eind.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleUt_eind.Properties.Mask.MaskType")));
			this.sleUt_eind.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
			this.sleUt_eind.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.sleUt_eind.Properties.ShowWeekNumbers = true;
			this.sleUt_eind.Enter += new System.EventHandler(this.EnterHandler);
			// 
			// plaatsing
			// 
			this.plaatsing.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8});
			this.plaatsing.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "ut_id"}, true)});
			this.plaatsing.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn1};
			this.plaatsing.TableName = "plaatsing";
			// 
			// dataColumn1
			// 
			this.dataColumn1.AllowDBNull = false;
			this.dataColumn1.ColumnName = "ut_id";
			this.dataColumn1.DataType = typeof(int);
			// 
			// dataColumn2
			// 
			this.dataColumn2.ColumnName = "ut_uk_id";
			this.dataColumn2.DataType = typeof(int);
			// 
			// dataColumn4
			// 
			this.dataColumn4.ColumnName = "ut_au_id";
			this.dataColumn4.DataType = typeof(int);
			// 
			// dataColumn5
			// 
			this.dataColumn5.ColumnName = "ut_start";
			this.dataColumn5.DataType = typeof(System.DateTime);
			// 
			// dataColumn6
			// 
			this.dataColumn6.ColumnName = "ut_eind";
			this.dataColumn6.DataType = typeof(System.DateTime);
			// 
			// dataColumn7
			// 
			this.dataColumn7.ColumnName = "au_kenteken";
			this.dataColumn7.DefaultValue = "";
			// 
			// dataColumn8
			// 
			this.dataColumn8.ColumnName = "uzknaam";
			// 
			// txtMultiValueColor
			// 
			resources.ApplyResources(this.txtMultiValueColor, "txtMultiValueColor");
			this.txtMultiValueColor.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.txtMultiValueColor.Appearance.Options.UseForeColor = true;
			this.txtMultiValueColor.Name = "txtMultiValueColor";
			// 
			// sleMultiValueColor
			// 
			resources.ApplyResources(this.sleMultiValueColor, "sleMultiValueColor");
			this.sleMultiValueColor.BindByName = false;
			this.sleMultiValueColor.Name = "sleMultiValueColor";
			this.sleMultiValueColor.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
			this.sleMultiValueColor.Properties.Appearance.Options.UseBackColor = true;
			this.sleMultiValueColor.Properties.Appearance.Options.UseTextOptions = true;
			this.sleMultiValueColor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.sleMultiValueColor.Properties.AutoHeight = ((bool)(resources.GetObject("sleMultiValueColor.Properties.AutoHeight")));
			this.sleMultiValueColor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			// 
			// plaatsingmsg
			// 
			this.plaatsingmsg.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn31,
            this.dataColumn32});
			this.plaatsingmsg.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "pm_id"}, true)});
			this.plaatsingmsg.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn28};
			this.plaatsingmsg.TableName = "plaatsingmsg";
			// 
			// dataColumn28
			// 
			this.dataColumn28.AllowDBNull = false;
			this.dataColumn28.AutoIncrement = true;
			this.dataColumn28.ColumnName = "pm_id";
			this.dataColumn28.DataType = typeof(int);
			// 
			// dataColumn29
			// 
			this.dataColumn29.ColumnName = "pm_ut_id";
			this.dataColumn29.DataType = typeof(int);
			// 
			// dataColumn30
			// 
			this.dataColumn30.ColumnName = "pm_msg";
			// 
			// dataColumn31
			// 
			this.dataColumn31.ColumnName = "pm_checked";
			this.dataColumn31.DataType = typeof(bool);
			// 
			// dataColumn32
			// 
			this.dataColumn32.ColumnName = "pm_level";
			this.dataColumn32.DataType = typeof(int);
			// 
			// txtGridCaption
			// 
			this.txtGridCaption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtGridCaption.Appearance.Font")));
			this.txtGridCaption.Appearance.Options.UseFont = true;
			this.txtGridCaption.LineVisible = true;
			resources.ApplyResources(this.txtGridCaption, "txtGridCaption");
			this.txtGridCaption.Name = "txtGridCaption";
			// 
			// psbDelete
			// 
			resources.ApplyResources(this.psbDelete, "psbDelete");
			this.psbDelete.Name = "psbDelete";
			this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);
			// 
			// psbNew
			// 
			resources.ApplyResources(this.psbNew, "psbNew");
			this.psbNew.Name = "psbNew";
			this.psbNew.Click += new System.EventHandler(this.psbNew_Click);
			// 
			// slbAu_kenteken
			// 
			this.slbAu_kenteken.BindByName = true;
			this.slbAu_kenteken.InlineDeleteKeyEnabled = true;
			resources.ApplyResources(this.slbAu_kenteken, "slbAu_kenteken");
			this.slbAu_kenteken.Name = "slbAu_kenteken";
			this.slbAu_kenteken.OurReadOnly = true;
			this.slbAu_kenteken.Properties.AutoHeight = ((bool)(resources.GetObject("slbAu_kenteken.Properties.AutoHeight")));
			buttonEdit1_Properties_Buttons_ImageOptions.EnableTransparency = false;
			this.slbAu_kenteken.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAu_kenteken.Properties.Buttons"))), resources.GetString("slbAu_kenteken.Properties.Buttons1"), ((int)(resources.GetObject("slbAu_kenteken.Properties.Buttons2"))), ((bool)(resources.GetObject("slbAu_kenteken.Properties.Buttons3"))), ((bool)(resources.GetObject("slbAu_kenteken.Properties.Buttons4"))), ((bool)(resources.GetObject("slbAu_kenteken.Properties.Buttons5"))), buttonEdit1_Properties_Buttons_ImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbAu_kenteken.Properties.Buttons6"), resources.GetObject("slbAu_kenteken.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbAu_kenteken.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbAu_kenteken.Properties.Buttons9"))))});
			this.slbAu_kenteken.Properties.ReadOnly = true;
			this.slbAu_kenteken.SelectedId = -1;
			this.slbAu_kenteken.SelectedIdList = "";
			this.slbAu_kenteken.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbAu_kenteken_ButtonClick);
			// 
			// txtAu_kenteken
			// 
			resources.ApplyResources(this.txtAu_kenteken, "txtAu_kenteken");
			this.txtAu_kenteken.Name = "txtAu_kenteken";
			// 
			// sleColumnWillChangeColor
			// 
			resources.ApplyResources(this.sleColumnWillChangeColor, "sleColumnWillChangeColor");
			this.sleColumnWillChangeColor.BindByName = false;
			this.sleColumnWillChangeColor.Name = "sleColumnWillChangeColor";
			this.sleColumnWillChangeColor.Properties.Appearance.BackColor = System.Drawing.Color.PaleTurquoise;
			this.sleColumnWillChangeColor.Properties.Appearance.Options.UseBackColor = true;
			this.sleColumnWillChangeColor.Properties.Appearance.Options.UseTextOptions = true;
			this.sleColumnWillChangeColor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.sleColumnWillChangeColor.Properties.AutoHeight = ((bool)(resources.GetObject("sleColumnWillChangeColor.Properties.AutoHeight")));
			this.sleColumnWillChangeColor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			// 
			// psbUt_eindPlus
			// 
			resources.ApplyResources(this.psbUt_eindPlus, "psbUt_eindPlus");
			this.psbUt_eindPlus.Name = "psbUt_eindPlus";
			this.psbUt_eindPlus.Click += new System.EventHandler(this.psbUt_eindPlus_Click);
			// 
			// psbUserLog
			// 
			resources.ApplyResources(this.psbUserLog, "psbUserLog");
			this.psbUserLog.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbUserLog.ImageOptions.SvgImage")));
			this.psbUserLog.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.psbUserLog.Name = "psbUserLog";
			this.psbUserLog.Click += new System.EventHandler(this.psbUserLog_Click);
			// 
			// FormUzkAutoMeerijderMultiEdit
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.psbUserLog);
			this.Controls.Add(this.psbUt_eindPlus);
			this.Controls.Add(this.slbAu_kenteken);
			this.Controls.Add(this.txtAu_kenteken);
			this.Controls.Add(this.psbNew);
			this.Controls.Add(this.sleColumnWillChangeColor);
			this.Controls.Add(this.sleMultiValueColor);
			this.Controls.Add(this.psbDelete);
			this.Controls.Add(this.txtGridCaption);
			this.Controls.Add(this.grdPlaatsing);
			this.Controls.Add(this.txtMultiValueColor);
			this.Controls.Add(this.psbCancel);
			this.Controls.Add(this.psbOk);
			this.Controls.Add(this.txtUt_eind);
			this.Controls.Add(this.txtUt_start);
			this.Controls.Add(this.sleUt_start);
			this.Controls.Add(this.sleUt_eind);
			this.Name = "FormUzkAutoMeerijderMultiEdit";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormUzkPlaatsingMultiEdit_Closing);
			this.Load += new System.EventHandler(this.FormAutoEdit_Load);
			((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewPlaatsingMsg)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdPlaatsing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvPlaatsing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUt_start.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUt_start.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUt_start)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUt_eind.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUt_eind.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUt_eind)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.plaatsing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleMultiValueColor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleMultiValueColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.plaatsingmsg)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.slbAu_kenteken.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.slbAu_kenteken)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleColumnWillChangeColor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleColumnWillChangeColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbUt_eindPlus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbUserLog)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Activeert de knop Ok.
		/// </summary>
		public void FocusOnOk() {
			psbOk.Focus();
		}

		/// <summary>
		/// Valideert invoer en slaat op en sluit formulier.
		/// </summary>
		private async void psbOk_Click( object sender, System.EventArgs e ) {
			// doSave decides whether DoSave runs and doClose whether the form closes; each check
			// below may clear one or both.
			bool doSave = true;
			bool doClose = true;
			string fieldList = ChangingFieldsList;
			// In edit mode with no changing fields there is nothing to validate or write, so the
			// form just closes; the Closing handler will not ask because the list is empty.
			if (fieldList.Length == 0)
				if (IsEditMode)
					doSave = false;
			if (doSave) {
				// DoValidate fills plaatsingmsg and sets ErrorCount and WarningCount, which are
				// read below instead of its returned value.
				await DoValidate();
			}
			if (doSave) {
				// Errors block saving and keep the form open so the user can read the messages
				// under each grid row.
				if (ErrorCount > 0) {
					string m = "";
					if (IsEditMode) {
						m = m + RegelneefStrings.FormUzkPlaatsingMultiEdit_TeWijzigenVelden + ":\n" + fieldList + "\n\n\n";
					}
					m = m + RegelneefStrings.Alg_AantalProblemen_0_LosOp;
					m = string.Format(m, ErrorCount);
					OF.TaskbarNotifier(Text, m);
					doSave = false;
					doClose = false;
				}
			}
			if (doSave) {
				// Warnings only: the user decides; answering no keeps the form open without
				// saving.
				if (WarningCount > 0) {
					string m = "";
					if (IsEditMode) {
						m = m + RegelneefStrings.FormUzkPlaatsingMultiEdit_TeWijzigenVelden + ":\n" + fieldList + "\n\n\n";
					}
					m = m + RegelneefStrings.Alg_AantalWaarsch_0_GezienOpslaan;
					m = string.Format(m, WarningCount);
					doSave = OF.YesNoWarningBox( Text, m, false);
					if (!doSave)
						doClose = false;
				}
			}
			// Reached when there are no errors and either no warnings or the user accepted them.
			if (doSave ){
				await DoSave();
			}
			// In edit mode the form still closes when nothing changed, even though no save
			// happened.
			if (doClose)
				this.Close();
		}

		/// <summary>
		/// Sluit formulier zonder te valideren.
		/// </summary>
		private void psbCancel_Click( object sender, System.EventArgs e ) {
			// Cancel comes from the base form; any unsaved-data question is left to the Closing
			// handler.
			Cancel();
		}

		/// <summary>
		/// Setting the mode also refreshes the window caption and the button states, so a form left
		/// in Unknown mode shows an empty caption.
		/// </summary>
		public FormUzkAutoMeerijderMultiEdit_MutMode MutMode {
			get { return mutMode; }
			set {
				mutMode = value;
				SetCaption();
				SetControls();
			}
		}

		/// <summary>
		/// Preparations bij het laden van formulier en binden van controls.
		/// </summary>
		private void FormAutoEdit_Load(object sender, System.EventArgs e) {
			// The column set matches the three tracked fields plus the lookup text, the record key
			// and ut_ar_id. Key column index 0 marks ut_id as the key.
			MainDataTable.Columns.Add(OurData.IntColumn("ut_id", false));
			MainDataTable.Columns.Add(OurData.IntColumn("ut_uk_id"));
			MainDataTable.Columns.Add(OurData.IntColumn("ut_au_id"));
			MainDataTable.Columns.Add(OurData.DatColumn("ut_start"));
			MainDataTable.Columns.Add(OurData.DatColumn("ut_eind"));
			MainDataTable.Columns.Add(OurData.StrColumn("au_kenteken", 10, false));
			MainDataTable.Columns.Add(OurData.IntColumn("ut_ar_id"));
			MainDataTable.KeyColumnIndex = 0;

			// Row 0 starts with no dates or vehicle so nothing is prefilled before records are
			// added; ut_ar_id 2 is the same value DoSave writes on every model.
			MainDataTable.Rows.Add(MainDataTable.NewRow());
			MainDataTable.Rows[0]["ut_uk_id"] = System.DBNull.Value;
			MainDataTable.Rows[0]["ut_au_id"] = System.DBNull.Value;
			MainDataTable.Rows[0]["ut_start"] = System.DBNull.Value;
			MainDataTable.Rows[0]["ut_eind"] = System.DBNull.Value;
			MainDataTable.Rows[0]["au_kenteken"] = "";
			MainDataTable.Rows[0]["ut_ar_id"] = 2;

			// Bind datatable of this form with its controls.
			BindControlsByName();

			// Attached after binding, so later edits in the bound editors run UpdateColumnColors.
			// That method does nothing until CopyInitialFields below has added row 1.
			MainDataTable.ColumnChanged += new DataColumnChangeEventHandler(Column_Changed);
			InitPlaatsingColumnArray();

			// Row 1 must exist before the Add methods run, because FillOrColorFields writes into
			// MainDataTable.Rows[1].
			CopyInitialFields();
			sleUt_start.Focus();

			// Relatie tussen plaatsing en plaatsingmsg.
			DataColumn parentEventColumn = MainDataSet.Tables["plaatsing"].Columns["ut_id"];
			// Links each message row to its placement row by ut_id. The name must match the grid
			// level node RelPlaatsingMsg so messages show as details. Adding the relation also
			// creates the default constraints, so each pm_ut_id must match an existing plaatsing
			// ut_id.
			DataColumn parentPartyColumn = MainDataSet.Tables["plaatsingmsg"].Columns["pm_ut_id"];
			MainDataSet.Relations.Add("RelPlaatsingMsg", parentEventColumn, parentPartyColumn);

			// CreateOrActivate polls this flag, so the Add methods are not called before the
			// columns, rows and relation above exist.
			LoadHasCompleted = true;
		}


		/// <summary>
		/// The New button, which adds more uzk entries, is shown only in insert mode. The user-log
		/// button is handed the flag "not insert mode", since new records have no log yet.
		/// </summary>
		private void SetControls() {
			if (IsInsertMode) {
				psbNew.Visible = true;
			}
			else if (IsEditMode) {
				psbNew.Visible = false;
			}
			AppFunctions.SetUserLogButtonProps(psbUserLog, !IsInsertMode, false);
		}

		/// <summary>
		/// Values at or below DateTime.MinValue go to EditValue instead of DateTime. The setter
		/// ends with the start editor focused and its text selected.
		/// </summary>
		public DateTime StartDatum {
			get { return sleUt_start.DateTime; }
			set {
				if (value > DateTime.MinValue)
					sleUt_start.DateTime = value;
				else
					sleUt_start.EditValue = value;
				sleUt_start.Focus();
				sleUt_eind.Focus();
				sleUt_start.Focus();
				sleUt_start.SelectAll();
			}
		}

		public DateTime EindDatum {
			// Sets the end date and ends with the end editor focused and its text selected.
			set {sleUt_eind.DateTime=value;
				sleUt_eind.Focus();
				sleUt_start.Focus();
				sleUt_eind.Focus();
				sleUt_eind.SelectAll();
				
			}
		}

		/// <summary>
		/// Picks the window title and grid caption from the mode; the insert texts describe uzk
		/// entries to be placed, the edit texts describe placements to be overwritten.
		/// </summary>
		private void SetCaption() {
			if (IsInsertMode) {
				this.Text = RegelneefStrings.FormUzkAutoMeerijderMultiEdit_InvoerenMeerijders;
				txtGridCaption.Text = RegelneefStrings.FormUzkAutoMeerijderMultiEdit_OnderstaandeUzkWordenGeplaatst;
			}
			else if (IsEditMode) {
				this.Text = RegelneefStrings.FormUzkAutoMeerijderMultiEdit_WijzigenMeerijders;
				txtGridCaption.Text = RegelneefStrings.FormUzkAutoMeerijderMultiEdit_OnderstaandePlaatsingenWordenOverschreven;
			}
			else {
				this.Text = "";
			}
		}

		/// <summary>
		/// Validering van invoer.
		/// </summary>
		/// <returns>Geeft true als gegevens valide zijn.</returns>
		private async System.Threading.Tasks.Task<bool> DoValidate() {
			// The returned value stays true; callers use ErrorCount and WarningCount for the
			// outcome.
			bool isValid = true;
			
			// Old messages are cleared first so each run reports only the current state.
			plaatsingmsg.Rows.Clear();
			using (new HourGlass()) {

				// Vul voor alle plaatsingregels alle velden met het eventuele met DoSave() gewenste record.
				DataTable plaatsingCopy = plaatsing.Copy();
				foreach (var obj in plaatsingColumnArray) {
					PlaatsingColumn plCol = (PlaatsingColumn)obj;
					if (plCol.WillChange) {
						foreach (DataRow drPlaatsingCopy in plaatsingCopy.Rows) {
							// Works on a copy so the grid keeps showing current values while
							// validation checks the values each record would have after DoSave.
							drPlaatsingCopy[plCol.FieldName] = MainDataTable.Rows[0][plCol.FieldName];
						}
					}
				}

				foreach (DataRow drPlaatsingCopy in plaatsingCopy.Rows) {

					bool dateColumnsAreOk = true;

					bool ut_eindWillChange = FieldWillChange("ut_eind");
					// A missing start date is a level-1 error and also skips the overlap query,
					// which needs a start date.
					if (drPlaatsingCopy["ut_start"]==System.DBNull.Value) {
						dateColumnsAreOk = false;
						NewPlaatsingMsg( (int)drPlaatsingCopy["ut_id"], base.FieldRequiredMsg( txtUt_start.Text), 1);
					}
					// Only checked when both dates are present; for example end 01-03-2024 with
					// start 05-03-2024 gives a level-1 error with both dates in dd-MM-yyyy.
					if (drPlaatsingCopy["ut_eind"] != System.DBNull.Value &&
						drPlaatsingCopy["ut_start"] != System.DBNull.Value &&
						(DateTime)drPlaatsingCopy["ut_eind"] < (DateTime)drPlaatsingCopy["ut_start"]) {
						dateColumnsAreOk = false;
						string m = RegelneefStrings.FormUzkPlaatsingMultiEdit_Einddat_0_MagNietVoorStartdat_1_Liggen;
						m = string.Format(m,  ((DateTime)drPlaatsingCopy["ut_eind"]).ToString("dd-MM-yyyy"), ((DateTime)drPlaatsingCopy["ut_start"]).ToString("dd-MM-yyyy"));
						NewPlaatsingMsg( (int)drPlaatsingCopy["ut_id"], m, 1);
					}

					// A missing vehicle is an error but does not stop the overlap check, which
					// only depends on the dates.
					if (drPlaatsingCopy["ut_au_id"] == System.DBNull.Value) {
						NewPlaatsingMsg( (int)drPlaatsingCopy["ut_id"], base.FieldRequiredMsg(txtAu_kenteken.Text), 1);
					}

					if( dateColumnsAreOk ) {
						DateTime eindDat = DateTime.MinValue;
						// A missing end date is passed as DateTime.MinValue; a present one is
						// first passed through Add1439Minutes.
						if( drPlaatsingCopy["ut_eind"] != System.DBNull.Value ) eindDat = ( (DateTime)drPlaatsingCopy["ut_eind"] ).Add1439Minutes();
						// Queries existing records whose period overlaps this row, passing the
						// row's own ut_id and ut_uk_id; the other arguments are -1.
						List<UzkAutoDateRangeOverlapModel> overlaps =  await repo.GetDateRangeOverlap( 
							(DateTime)drPlaatsingCopy["ut_start"],
							eindDat,
							-1,
							(int)drPlaatsingCopy["ut_id"],
							-1,
							(int)drPlaatsingCopy["ut_uk_id"]
						);
						// Each overlap found becomes a separate level-2 warning with the other
						// record's vehicle and dates next to this row's dates.
						if( overlaps.Count > 0 ) {
							string msgBase = RegelneefStrings.FormUzkAccomMultiEdit_PeriodeOverlap34_12_0;
							foreach( var overlap in overlaps ) {
								string m = string.Format( msgBase, overlap.au_kenteken, WelveVio.OF.SafeDateString(overlap.ut_start,"dd-MM-yyyy"), WelveVio.OF.SafeDateString(overlap.ut_eind,"dd-MM-yyyy"), WelveVio.OF.SafeDateString(drPlaatsingCopy["ut_start"],"dd-MM-yyyy"), WelveVio.OF.SafeDateString(drPlaatsingCopy["ut_eind"],"dd-MM-yyyy") );
								NewPlaatsingMsg( (int)drPlaatsingCopy["ut_id"], m, 2 );
							}
						}
					}
				}
				// Expands every placement row so its messages are visible.
				grdPlaatsing.ExpandAll();

				int errCount = 0;
				int warCount = 0;
				// Counts level-1 messages as errors and level-2 messages as warnings; other levels
				// are not counted.
				foreach (DataRow dr in plaatsingmsg.Rows) {
					switch ((int)dr["pm_level"]) {
						case 1:
							errCount += 1;
							break;
						case 2:
							warCount += 1;
							break;
					}
				}
				ErrorCount = errCount;
				WarningCount = warCount;
			}
			return isValid;
		}



		/// <summary>
		/// Slaat invoergegevens op.
		/// </summary>
		/// <returns>Geeft true als gegevens zijn opgeslagen.</returns>
		private async System.Threading.Tasks.Task<bool> DoSave(){


			// Row 0 of the input table supplies the new values for every record.
			DataRow drMain = MainDataTable.Rows[0];
			foreach (DataRow drPlaatsing in plaatsing.Rows) {
				UzkAutoModel model;
				// Insert mode starts each record from an empty model. Edit mode reloads the stored
				// record, and a null result skips that row without an error.
				if( IsInsertMode ) model = new UzkAutoModel();
				else {
					model = await repo.GetItem( (int)drPlaatsing["ut_id"] );
					if (model!=null && IsEditMode) {
						// In edit mode every property set below is recorded in ChangedProperties
						// through the PropertyChanged handler.
						model.ChangedProperties = new HashSet<string>();
						model.PropertyChanged += PropertyChanged;
					}
				}
				if( model != null ) {
					// Only inserts take ut_uk_id from the grid row; the temporary ut_id used in
					// insert mode is not written to the model.
					if( IsInsertMode ) model.ut_uk_id = (int)drPlaatsing["ut_uk_id"];

					string fieldName = "ut_start";
					// Only fields the user actually changed are written, so differing values
					// between records survive an edit of other fields.
					if( FieldWillChange( fieldName ) )
						model.ut_start = (DateTime)drMain[fieldName];
					fieldName = "ut_eind";
					if( FieldWillChange( fieldName ) )
						model.ut_eind = drMain.GetValue<DateTime>(fieldName);
					fieldName = "ut_au_id";
					if( FieldWillChange( fieldName ) )
						model.ut_au_id = (int)drMain[fieldName];

					// Set on every save, whatever the other field changes.
					model.ut_ar_id = 2;

					if( IsInsertMode ) await repo.Insert( model );
					else await repo.Update( model );
				}
			}

			// Marks the work as saved and notifies other screens listening for "UZKAUTO" to
			// refresh.
			changesAreSaved = true;
			MessengerHelper.SendOurRefreshMessage("UZKAUTO");
			return true;
		}

		/// <summary>
		/// Adds the name of each changed property to the sender's ChangedProperties when the sender
		/// is an ObservableObject.
		/// </summary>
		private void PropertyChanged(object sender, PropertyChangedEventArgs e) {
			if (sender is ObservableObject) {
				((ObservableObject)sender).ChangedProperties.Add(e.PropertyName);
			}
		}


		/// <summary>
		/// Voegt msg-regel toe.
		/// </summary>
		/// <param name="level">1=error,2=warning</param>
		private void NewPlaatsingMsg( int ut_id, string msg, int level ) {
			// pm_id is auto-incremented by the table; level 1 marks an error and level 2 a
			// warning, as counted in DoValidate and coloured in gridViewPlaatsingMsg_RowCellStyle.
			DataRow dr = plaatsingmsg.NewRow();
			dr["pm_ut_id"] = ut_id;
			dr["pm_msg"] = msg;
			dr["pm_level"] = level;
			plaatsingmsg.Rows.Add( dr );
		}

		/// <summary>
		/// Geeft true als de opgegeven column gaat wijzigen.
		/// </summary>
		private bool FieldWillChange(string fieldName) {
			// Returns the WillChange flag of the first PlaatsingColumn with this field name, or
			// false when none matches.
			bool img = false;
			foreach (var obj in plaatsingColumnArray) {
				PlaatsingColumn plCol = (PlaatsingColumn)obj;
				if (plCol.FieldName.Equals(fieldName)) {
					img = plCol.WillChange;
					break;
				}
			}
			return img;
		}

		/// <summary>
		/// Invuloperaties of - enkel wanneer meerdere records worden gewijzigd - kleuren van invoervelden met meerdere waardes.
		/// </summary>
		private void FillOrColorFields() {
			// With no grid rows nothing is seeded or coloured.
			if (plaatsing.Rows.Count > 0) {
				bool multiValueHintOn = false; // Wordt 'true' als ook daadwerkelijk minimaal 1 multipele waarde voor dit veld wordt aangetroffen.

				foreach (var obj in plaatsingColumnArray) {
					PlaatsingColumn plCol = (PlaatsingColumn)obj;
					bool fieldHasMultiValues = false; // Wordt 'true' als voor dit veld meerdere waarden worden aangetroffen.
					// A field has multiple values when any grid row differs from the first row;
					// for example ut_au_id values 5, 5, 7 mark the vehicle field as multi-valued.
					object firstRowFieldValue = plaatsing.Rows[0][plCol.FieldName];
					foreach (DataRow dr in plaatsing.Rows) {
						bool trun = dr[plCol.FieldName].Equals(firstRowFieldValue);
						if (!trun) {
							fieldHasMultiValues = true;
							break;
						}
					}

					// Multi-valued fields take the background of the sleMultiValueColor sample. If
					// the user has not changed the field yet, it is emptied in both rows 0 and 1,
					// so it stays "not changing" until the user enters something.
					if (fieldHasMultiValues) {
						plCol.Control.BackColor = sleMultiValueColor.BackColor;
						multiValueHintOn = true;

						// Bij wijzigingen moet de toepassing het veld legen.
						if (!plCol.WillChange) {
							// The empty value depends on the column type. Strings become "" and
							// dates DBNull. Int fields with a lookup clear the lookup text too and
							// become DBNull; int fields without a lookup become 0, as do decimals.
							Type t = this.MainDataTable.Columns[plCol.FieldName].DataType;
							if (t == System.Type.GetType("System.String")) {
								MainDataTable.Rows[0][plCol.FieldName] = "";
								MainDataTable.Rows[1][plCol.FieldName] = "";
							}
							else if (t == System.Type.GetType("System.Int32")) {
								if (plCol.FieldNameLookup.Length > 0) {
									MainDataTable.Rows[0][plCol.FieldName] = System.DBNull.Value;
									MainDataTable.Rows[1][plCol.FieldName] = System.DBNull.Value;
									MainDataTable.Rows[0][plCol.FieldNameLookup] = System.DBNull.Value;
									MainDataTable.Rows[1][plCol.FieldNameLookup] = System.DBNull.Value;
								}
								else {
									MainDataTable.Rows[0][plCol.FieldName] = 0;
									MainDataTable.Rows[1][plCol.FieldName] = 0;
								}
							}
							else if (t == System.Type.GetType("System.Decimal")) {
								MainDataTable.Rows[0][plCol.FieldName] = 0;
								MainDataTable.Rows[1][plCol.FieldName] = 0;
							}
							else if (t == System.Type.GetType("System.DateTime")) {
								MainDataTable.Rows[0][plCol.FieldName] = System.DBNull.Value;
								MainDataTable.Rows[1][plCol.FieldName] = System.DBNull.Value;
							}
						}
					}
					else {
						// A field with one common value gets its original background back.
						plCol.Control.BackColor = (Color)plCol.ControlBackColorOrig;

						// De eerste record bevat de waarde welke bij deze invoerprocedure gebruikt moet worden.
						if (!plCol.WillChange) {
							// An unchanged field takes the shared value, and row 1 gets the same
							// value so the comparison in UpdateColumnColors still sees no change.
							CurrentRow[plCol.FieldName] = firstRowFieldValue;
							MainDataTable.Rows[1][plCol.FieldName] = MainDataTable.Rows[0][plCol.FieldName];

							if (plCol.FieldNameLookup.Length > 0) {
								CurrentRow[plCol.FieldNameLookup] = plaatsing.Rows[0][plCol.FieldNameLookup];
								MainDataTable.Rows[1][plCol.FieldNameLookup] = MainDataTable.Rows[0][plCol.FieldNameLookup];
							}
						}
					}
					// Stored per column; the hint sample and label are only hidden here when no
					// column has multiple values.
					plCol.HasMultiValues = fieldHasMultiValues;
				}
				if (!multiValueHintOn) {
					sleMultiValueColor.Visible = false;
					txtMultiValueColor.Visible = false;
				}
			}
		}

		/// <summary>
		/// Runs on every change to any input-table column.
		/// </summary>
		private void Column_Changed(object sender, DataColumnChangeEventArgs e) {
			UpdateColumnColors();
		}

		/// <summary>
		/// Adds row 1 holding a copy of row 0's tracked values; UpdateColumnColors compares against
		/// this row.
		/// </summary>
		private void CopyInitialFields() {
			MainDataTable.Rows.Add(MainDataTable.NewRow());
			DataRow drOrigValues = MainDataTable.Rows[1];
			drOrigValues["ut_start"] = MainDataTable.Rows[0]["ut_start"];
			drOrigValues["ut_eind"] = MainDataTable.Rows[0]["ut_eind"];
			drOrigValues["ut_au_id"] = MainDataTable.Rows[0]["ut_au_id"];
			drOrigValues["au_kenteken"] = MainDataTable.Rows[0]["au_kenteken"];
		}

		/// <summary>
		///  Update dynamisch de kleuren van de controls, zodra de invoerwaarde wijzigt of niet meer wijzigt.
		/// </summary>
		private void UpdateColumnColors() {
			// Needs both rows; before CopyInitialFields there is nothing to compare with.
			if (MainDataTable.Rows.Count > 1) {
				// Commits the current edit so row 0 holds the latest value before comparing.
				CurrentRow.EndEdit();
				DataRow drNewValues = MainDataTable.Rows[0];
				DataRow drOrigValues = MainDataTable.Rows[1];
				Color origColor = coluzknaam.AppearanceCell.BackColor;

				foreach (var obj in plaatsingColumnArray) {
					PlaatsingColumn plCol = (PlaatsingColumn)obj;
					// Equals on the cell values treats DBNull like a value: DBNull in row 1
					// against a date in row 0 counts as a change, DBNull against DBNull does not.
					// Changing fields tint their grid column with the sleColumnWillChangeColor
					// sample; others get coluzknaam's cell colour.
					plCol.WillChange = !drNewValues[plCol.FieldName].Equals(drOrigValues[plCol.FieldName]);
					if (plCol.WillChange)
						plCol.GridCol.AppearanceCell.BackColor = sleColumnWillChangeColor.BackColor;
					else
						plCol.GridCol.AppearanceCell.BackColor = origColor;
				}
			}

		}

		/// <summary>
		/// Adds existing records by id for editing, skipping ids already in the grid; a form
		/// already in insert mode shows a message instead.
		/// </summary>
		public async System.Threading.Tasks.Task AddPlaatsingenForEdit( List<int> idList ) {

			// The first Add call fixes the mode of a form still in Unknown mode.
			if( MutMode == FormUzkAutoMeerijderMultiEdit_MutMode.Unknown ) MutMode = FormUzkAutoMeerijderMultiEdit_MutMode.Edit;

			if (IsEditMode) {
				if (idList.Count > 0) {
					// When the grid was empty before this call, no duplicate check is made for the
					// added ids.
					bool wasLeeg = plaatsing.Rows.Count == 0;
					foreach( var id in idList ) {
						UzkAutoModel uzkAuto = await repo.GetItem( (int) id );
						bool doAdd = false;
						if (wasLeeg)
							doAdd = true;
						else {
							// Duplicates are detected by ut_id.
							DataRow[] foundRows = plaatsing.Select("ut_id = " + uzkAuto.ut_id.ToString());
							doAdd = (foundRows.GetLength(0) == 0);
						}
						if (doAdd) {
							DataRow newRow = plaatsing.NewRow();
							newRow["ut_id"] = uzkAuto.ut_id;
							newRow["ut_uk_id"] = uzkAuto.ut_uk_id;
							newRow["uzknaam"] = uzkAuto.uzknaam;
							newRow["ut_au_id"] = uzkAuto.ut_au_id;
							newRow["au_kenteken"] = uzkAuto.au_kenteken;
							newRow["ut_start"] = uzkAuto.ut_start;
							// A null end date becomes DBNull so the grid shows it empty.
							if (uzkAuto.ut_eind != null)
								newRow["ut_eind"] = uzkAuto.ut_eind;
							else
								newRow["ut_eind"] = System.DBNull.Value;

							plaatsing.Rows.Add(newRow);
						}
					}
					// Re-seeds the input rows and colours from the new set of records, then
					// refreshes the grid.
					FillOrColorFields();
					grdPlaatsing.RefreshDataSource();
				}
			}
			else {
				OF.InfoBox(Text, RegelneefStrings.FormUzkPlaatsingMultiEdit_BestaandePlaatsingNietCombiMetNieuw);
			}
		}

		/// <summary>
		/// Adds new placement rows for the given uzk ids in insert mode; an edit-mode form shows a
		/// message instead.
		/// </summary>
		public async System.Threading.Tasks.Task AddUzkForInsert( List<int> list ) {

			if( MutMode == FormUzkAutoMeerijderMultiEdit_MutMode.Unknown ) MutMode = FormUzkAutoMeerijderMultiEdit_MutMode.Insert;

			if (IsInsertMode) {
				// Loads the basic uzk data for all ids in one call; an empty result changes
				// nothing.
				List<UzkSimpleModel> uzkList = await AppRoot.Get<IUzkRepo>().GetSimpleList( list );
				if (uzkList.Count>0) {
					bool wasLeeg = plaatsing.Rows.Count == 0;
					foreach (var uzk in uzkList) {
						bool doAdd = false;
						if (wasLeeg)
							doAdd = true;
						else {
							// In insert mode duplicates are detected by uzk id, since the rows
							// have no real ut_id yet.
							DataRow[] foundRows = plaatsing.Select("ut_uk_id = " + uzk.uk_id.ToString());
							doAdd = (foundRows.GetLength(0) == 0);
						}
						if (doAdd) {
							DataRow newRow = plaatsing.NewRow();
							// The grid and the message relation need a unique ut_id key, so a
							// temporary one is built from the uzk id: uk_id 42 gives 1000042.
							// DoSave does not pass it to the repository.
							newRow["ut_id"] = uzk.uk_id + 1000000; // add temp id
							newRow["ut_uk_id"] = uzk.uk_id;
							newRow["uzknaam"] = uzk.naaminit;
							plaatsing.Rows.Add(newRow);
						}
					}
					FillOrColorFields();
					grdPlaatsing.RefreshDataSource();
				}
			}
			else {
				OF.InfoBox(Text, RegelneefStrings.FormUzkPlaatsingMultiEdit_NieuwePlaatsingenNietCombiMetWijz);
			}
		}

		/// <summary>
		/// Vulling ArrayList met PlaatsingColumn-items.
		/// </summary>
		private void InitPlaatsingColumnArray() {
			// Each entry ties a field name to its grid column, input control, optional lookup
			// field and label text; only the vehicle entry has a lookup field, au_kenteken.
			plaatsingColumnArray.Add(new PlaatsingColumn("ut_start", colut_start, sleUt_start, "", txtUt_start.Text));
			plaatsingColumnArray.Add(new PlaatsingColumn("ut_eind", colut_eind, sleUt_eind, "", txtUt_eind.Text));
			plaatsingColumnArray.Add(new PlaatsingColumn("ut_au_id", colau_kenteken, slbAu_kenteken, "au_kenteken", txtAu_kenteken.Text));
		}

		/// <summary>
		/// Zorgt ervoor dat grid naar input control scrollt zodra dit gaat voeden.
		/// </summary>
		private void EnterHandler(object sender, System.EventArgs e) {
			// Matches the entered control by Name against each entry and scrolls the grid to that
			// entry's column.
			foreach (var obj in plaatsingColumnArray) {
				PlaatsingColumn plCol = (PlaatsingColumn)obj;
				if (((Control)sender).Name.Equals(plCol.Control.Name))
					grvPlaatsing.MakeColumnVisible(plCol.GridCol);
			}
		}

		/// <summary>
		/// Oplichten van berichten in foreground colors.
		/// </summary>
		private void gridViewPlaatsingMsg_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e) {
			// Negative row handles are skipped; level 1 messages are drawn red and level 2 blue,
			// both on white.
			if ((e.RowHandle > -1)) {
				DataRowView dataView = (DataRowView)((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle);
				if (dataView != null) {
					int level = (int)dataView["pm_level"];
					switch (level) {
						case 1:
							e.Appearance.BackColor = Color.White;
							e.Appearance.ForeColor = Color.Red;
							break;
						case 2:
							e.Appearance.BackColor = Color.White;
							e.Appearance.ForeColor = Color.Blue;
							break;

					}
				}
			}
		}

		/// <summary>
		/// Validering bij het sluiten van het formulier.
		/// </summary>
		private void FormUzkPlaatsingMultiEdit_Closing( object sender, System.ComponentModel.CancelEventArgs e ) {
			// While the shell has a close request pending, this form refuses to close.
			if (FormAppShell.Instance.ShellCloseRequestPending) {
				e.Cancel = true;
				return;
			}

			// Edit mode asks only when fields will change and nothing is saved yet; insert mode
			// asks whenever nothing is saved yet. Answering no cancels the close.
			bool doAsk = false;
			if (IsEditMode) {
				if (ChangingFieldsList.Length > 0 && !changesAreSaved)
					doAsk = true;
			}
			else if (IsInsertMode) {
				if (!changesAreSaved)
					doAsk = true;
			}
			if (doAsk) {
				if (!OF.YesNoWarningBox(Text, RegelneefStrings.Alg_GegevensNogNietOpgeslagenDoorgaanMetSluiten, false))
					e.Cancel = true;
			}
		}


		/// <summary>
		/// Returns an existing form of the same mode when the user agrees to add to it, otherwise
		/// creates and shows a new one.
		/// </summary>
		public static async Task<FormUzkAutoMeerijderMultiEdit> CreateOrActivate(FormUzkAutoMeerijderMultiEdit_MutMode mutMode, Screen currentScreen) {

			FormUzkAutoMeerijderMultiEdit newForm = null;
			// Each open form with the same mode is offered in turn; the first one the user accepts
			// is reused.
			foreach (var fBase in FormAppShell.Instance.ChildFormList) {
				Form form = (Form)fBase;
				if (form is FormUzkAutoMeerijderMultiEdit) {
					FormUzkAutoMeerijderMultiEdit foundForm = (FormUzkAutoMeerijderMultiEdit)form;
					if (foundForm.MutMode == mutMode) {
						string msg = "";
						if (mutMode == FormUzkAutoMeerijderMultiEdit_MutMode.Insert)
							msg = RegelneefStrings.FormUzkAutoMeerijderMultiEdit_MeerijdersToevAanScherm;
						else
							msg = RegelneefStrings.FormUzkAutoMeerijderMultiEdit_TeWijzMeerijdersToevScherm;

						foundForm.Focus();
						if (WelveVio.OF.YesNoBox(foundForm.Text, msg, true)) {
							newForm = foundForm;
							break;
						}
					}
				}
			}

			if (newForm == null) {
				using (new HourGlass() ) {
					newForm = new FormUzkAutoMeerijderMultiEdit();
					newForm.SetTarget((Form)AppClass.Instance.FormAppShellInstance, currentScreen);
					// After Show, the loop waits in 25 ms steps until Load has set
					// LoadHasCompleted, so callers can add records right after this method
					// returns.
					newForm.Show();

					// Quik and dirty
					while (!newForm.LoadHasCompleted) await Task.Delay(25);
				}
			}
			// The chosen form, new or reused, gets focus before it is returned.
			newForm.Focus();
			return newForm;

		}

		/// <summary>
		/// Geeft aan of het laden van het formulier is voltooid.
		/// </summary>
		public bool LoadHasCompleted { get; set; }

		/// <summary>
		/// Verwijdert regel van het grid.
		/// </summary>
		private void psbDelete_Click( object sender, System.EventArgs e ) {
			// A negative id means no current grid row, and nothing happens.
			int curId = grdPlaatsing.CurrentId("ut_id");
			if (curId > -1) {
				// The last remaining row cannot be removed; the user gets an info box instead.
				if (plaatsing.Rows.Count > 1) {
					string msg = "";
					if (IsInsertMode)
						msg = RegelneefStrings.FormUzkAutoMeerijderMultiEdit_UzkUitLijstMeerijdersVerw;
					else
						msg = RegelneefStrings.FormUzkAutoMeerijderMultiEdit_MeerijderUitLijstTeWijzVerw;

					if (WelveVio.OF.YesNoBox(SoltaZa.SoltaZaStrings.Verwijderen, msg, true)) {
						// Rows are found by their ut_id key; after removal the fields are
						// re-seeded and recoloured from the rows that remain.
						DataRow dr = plaatsing.Rows.Find(curId);
						plaatsing.Rows.Remove(dr);
						FillOrColorFields();
					}
				}
				else
					WelveVio.OF.InfoBox(psbDelete.Text, RegelneefStrings.FormUzkPlaatsingMultiEdit_VerwNietMogErMoetEenRegelBlijven);
			}
		}

		/// <summary>
		/// Licht FormUzk in, waar je 1 of meer nieuwe uzk's kunt selecteren.
		/// </summary>
		private async void psbNew_Click( object sender, System.EventArgs e ) {

			// Opens the uzk list as a modal selection form; when a selection is made, the uk_id of
			// each selected item is passed to AddUzkForInsert.
			FormUzk newForm = new FormUzk();
			newForm.SetTarget((Form)AppClass.Instance.FormAppShellInstance, CurrentScreen);
			newForm.EnableSelection(true);
			newForm.Center();
			newForm.IsModal = true;
			await newForm.Show();
			if (newForm.SelectionIsMade) {
				List<dynamic> list = newForm.GetSelectedList<dynamic>();
				List<int> idList = list.Select(m => (int)m.uk_id).ToList();
				await AddUzkForInsert(idList);
			}
		}

		/// <summary>
		/// Open FormAuto en kiest auto.
		/// </summary>
		private async void slbAu_kenteken_ButtonClick( object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e ) {
			// Button kind 1 opens the vehicle form and copies the first selected vehicle's id and
			// plate into the input row and editor; kind 2 clears them.
			if( e.Button.Kind==(ButtonPredefines)1 ) {
				FormAuto newForm = new FormAuto();
				newForm.SetTarget((Form)AppClass.Instance.FormAppShellInstance, CurrentScreen);
				newForm.EnableSelection( false );
				newForm.Center();
				newForm.IsModal = true;
				await newForm.Show();
				if( newForm.SelectionIsMade ) {
					AutoMetGebruikModel selectedItem = newForm.GetSelectedList<AutoMetGebruikModel>().FirstOrDefault();
					CurrentRow["ut_au_id"] = selectedItem.au_id;
					slbAu_kenteken.Text = selectedItem.au_kenteken;
					CurrentRow["au_kenteken"] = selectedItem.au_kenteken;
				}
			}
			else if( e.Button.Kind==(ButtonPredefines)2 ) {
				CurrentRow["ut_au_id"] = System.DBNull.Value;
				CurrentRow["au_kenteken"] = "";
				slbAu_kenteken.Text = "";
			}
		}

		/// <summary>
		/// Nodig voor AutoMutHist.
		/// </summary>
		public void SetAuto( int au_id, string au_kenteken ) {
			// Sets the vehicle from outside this form in the same way as a selection from the
			// vehicle form.
			CurrentRow["ut_au_id"] = au_id;
			slbAu_kenteken.Text =  au_kenteken;
			CurrentRow["au_kenteken"] = au_kenteken;
		}

		private void psbUt_eindPlus_Click( object sender, System.EventArgs e ) {
			// Passes both date editors, the field name and the input row to
			// AppFunctions.EndDatePlus, which sets the end date.
			AppFunctions.EndDatePlus( sleUt_start, sleUt_eind, "ut_eind", CurrentRow);
		}

		/// <summary>
		/// Edit and insert mode are read from mutMode; in Unknown mode both are false.
		/// </summary>
		private bool IsEditMode {
			get { return (mutMode == FormUzkAutoMeerijderMultiEdit_MutMode.Edit); }
		}
		private bool IsInsertMode {
			get { return (mutMode == FormUzkAutoMeerijderMultiEdit_MutMode.Insert); }
		}

		/// <summary>
		/// Opens the user log report for the current grid row's ut_id; with no current row nothing
		/// opens.
		/// </summary>
		private async void psbUserLog_Click(object sender, EventArgs e) {
			int ut_id = grdPlaatsing.CurrentId("ut_id");
			if (ut_id>-1) {
				FormUserLogReport newForm = new FormUserLogReport("uzk", -1, "uzkauto", ut_id);
				newForm.SetTarget((Form)AppClass.Instance.FormAppShellInstance, CurrentScreen);
				await newForm.Show();
			}
		}


	}
}
