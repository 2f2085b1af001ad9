/*
 * Edits absence records for many rows at once: it either changes existing absences (edit mode) or
 * creates a new absence for each listed uk_id (insert mode). The grid table plaatsing holds one
 * row per target. MainDataTable holds two rows: row 0 is bound to the input controls and row 1 is
 * a baseline copy, and a field counts as changing wherever the two differ. FillOrColorFields keeps
 * the baseline in step with the grid rows and marks fields whose values differ between rows, while
 * UpdateColumnColors reacts to every input edit. On OK, DoValidate applies the changing fields to
 * a copy of the grid rows and writes messages into plaatsingmsg, shown as a detail level under
 * each row, and DoSave then writes only the changing fields through the repository. Callers get
 * the form through CreateOrActivate and then fill it with AddUzkAbsentForEdit or AddUzkForInsert,
 * and the first such call fixes the mode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using RegelneefShared;
using SoltaZa;
using WelveVio;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using System.Linq;
using DevExpress.Utils;

namespace Regelneef
{
    public class FormUzkAbsentMultiEdit : FormAppBase
    {
        #region Objects defined in InitializeComponent

        /// <summary>
        /// Replaced in the constructor by a fresh instance; in Load it gets its columns and two
        /// rows, row 0 bound to the input controls and row 1 the baseline used to detect changed
        /// fields.
        /// </summary>
        private OurDataTable MainDataTable;
        private OurButton psbOk;
        private OurDateEdit sleUb_start;
        private OurDateEdit sleUb_eind;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private OurXtraGrid grdPlaatsing;
        /// <summary>
        /// One row per target: an existing absence in edit mode, or a uk_id that gets a new absence
        /// in insert mode; ub_id is the primary key and also links the rows to their validation
        /// messages.
        /// </summary>
        private DataTable plaatsing;
        private DevExpress.XtraEditors.LabelControl txtUa_start;
        private DevExpress.XtraGrid.Columns.GridColumn coluzknaam;
        private DevExpress.XtraGrid.Columns.GridColumn colub_start;
        private DevExpress.XtraGrid.Columns.GridColumn colub_eind;
        private DevExpress.XtraGrid.Columns.GridColumn colat_oms;
        private DevExpress.XtraGrid.Columns.GridColumn colub_reden;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPlaatsing;
        /// <summary>
        /// Validation messages per grid row, linked through pm_ub_id to plaatsing.ub_id by the
        /// RelPlaatsingMsg relation; pm_level 1 counts as an error and 2 as a warning.
        /// </summary>
        private DataTable plaatsingmsg;
        private DataColumn dataColumn28;
        private DataColumn dataColumn29;
        private DataColumn dataColumn30;
        private DataColumn dataColumn31;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlaatsingMsg;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DataColumn dataColumn32;
        private DevExpress.XtraEditors.LabelControl txtGridCaption;
        private OurButton psbDelete;
        private OurButton psbNew;
        private DataColumn dataColumn9;
        private DevExpress.XtraEditors.LabelControl txtAt_oms;
        private OurTextEdit sleUb_reden;
        private DevExpress.XtraEditors.LabelControl txtUb_reden;
        private DataColumn dataColumn3;
        private DevExpress.XtraEditors.LabelControl txtMultiValueColor;
        /// <summary>
        /// Its BackColor is read as the marker color for input fields whose grid rows hold
        /// differing values.
        /// </summary>
        private OurTextEdit sleMultiValueColor;
        /// <summary>
        /// Its BackColor is read as the tint for grid columns whose field will be written on save.
        /// </summary>
        private OurTextEdit sleColumnWillChangeColor;
        private DevExpress.XtraEditors.LabelControl label17;
        private OurButtonEdit slbAt_oms;
        private OurButton psbEindPlus;
        private OurButton psbUserLog;
        private OurButton psbCancel;

        #endregion

        #region Datamembers

        /// <summary>
        /// Used to load absences, check date overlaps, and insert or update the models on save.
        /// </summary>
        private IUzkAbsentRepo repo = AppRoot.Get<IUzkAbsentRepo>();
        /// <summary>
        /// Stays Unknown until the first AddUzkAbsentForEdit or AddUzkForInsert call; after that
        /// the other kind of add is refused.
        /// </summary>
        private FormUzkAbsentMultiEdit_MutMode mutMode = FormUzkAbsentMultiEdit_MutMode.Unknown;
        /// <summary>
        /// Set only by DoSave; the Closing handler skips its unsaved-data prompt once this is true.
        /// </summary>
        private bool changesAreSaved = false;
        /// <summary>
        /// Guards psbOk_Click against running twice, because its awaits let further clicks through
        /// while it is still busy.
        /// </summary>
        private bool okIsRunning = false;
        /// <summary>
        /// Holds one PlaatsingColumn per editable field, filled in Load; its order sets the order
        /// of ChangingFieldsList and of the validation overlay.
        /// </summary>
        private ArrayList plaatsingColumnArray = new ArrayList();
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor/destructor

        public FormUzkAbsentMultiEdit()
		{
			InitializeComponent();

            #region Custom initialization
            // Its columns are added in Load, not here, so the table is still empty when the
            // constructor ends.
            this.MainDataTable = new OurDataTable();
            this.MainLibDataTable = MainDataTable;      // ... main data for the form is in a OurDataTable named: MainDataTable

            // Grid defaults are applied first so the detail view settings below override them.
            AppClass.Instance.SetGridDefaults(grvPlaatsing);
            AppClass.Instance.SetGridDefaults(gridViewPlaatsingMsg);

            // The message view shows only message text, with no header, indicator or grid lines;
            // HideSelectionRow takes the normal row appearance so a selected message looks the
            // same after the grid loses focus.
            this.gridViewPlaatsingMsg.OptionsView.ShowColumnHeaders = false;
            this.gridViewPlaatsingMsg.OptionsBehavior.Editable = true;
            this.gridViewPlaatsingMsg.OptionsView.RowAutoHeight = false;
            this.gridViewPlaatsingMsg.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            this.gridViewPlaatsingMsg.OptionsView.ShowIndicator = false;
            this.gridViewPlaatsingMsg.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            this.gridViewPlaatsingMsg.Appearance.HideSelectionRow.Assign(this.gridViewPlaatsingMsg.PaintAppearance.Row);

            this.UserPermString = "FORMUZKABSENT";

            #endregion Custom initialization
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Components are disposed only on an explicit Dispose, not when called from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUzkAbsentMultiEdit));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridViewPlaatsingMsg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdPlaatsing = new WelveVio.OurXtraGrid();
            this.grvPlaatsing = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coluzknaam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colub_start = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colub_eind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colat_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colub_reden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.txtUa_start = new DevExpress.XtraEditors.LabelControl();
            this.sleUb_start = new WelveVio.OurDateEdit();
            this.sleUb_eind = new WelveVio.OurDateEdit();
            this.plaatsing = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.plaatsingmsg = new System.Data.DataTable();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.txtGridCaption = new DevExpress.XtraEditors.LabelControl();
            this.psbDelete = new WelveVio.OurButton();
            this.psbNew = new WelveVio.OurButton();
            this.txtAt_oms = new DevExpress.XtraEditors.LabelControl();
            this.sleUb_reden = new WelveVio.OurTextEdit();
            this.txtUb_reden = new DevExpress.XtraEditors.LabelControl();
            this.txtMultiValueColor = new DevExpress.XtraEditors.LabelControl();
            this.sleMultiValueColor = new WelveVio.OurTextEdit();
            this.sleColumnWillChangeColor = new WelveVio.OurTextEdit();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.slbAt_oms = new WelveVio.OurButtonEdit();
            this.psbEindPlus = new WelveVio.OurButton();
            this.psbUserLog = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlaatsingMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPlaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUb_start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUb_start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUb_start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUb_eind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUb_eind.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUb_eind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plaatsingmsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUb_reden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUb_reden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMultiValueColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMultiValueColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleColumnWillChangeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleColumnWillChangeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAt_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAt_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEindPlus)).BeginInit();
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
            this.gridViewPlaatsingMsg.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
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
            gridLevelNode1.LevelTemplate = this.gridViewPlaatsingMsg;
            gridLevelNode1.RelationName = "RelPlaatsingMsg";
            this.grdPlaatsing.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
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
            this.colub_start,
            this.colub_eind,
            this.colat_oms,
            this.colub_reden});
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
            // colub_start
            // 
            resources.ApplyResources(this.colub_start, "colub_start");
            this.colub_start.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colub_start.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colub_start.FieldName = "ub_start";
            this.colub_start.Name = "colub_start";
            this.colub_start.OptionsFilter.AllowFilter = false;
            // 
            // colub_eind
            // 
            resources.ApplyResources(this.colub_eind, "colub_eind");
            this.colub_eind.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colub_eind.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colub_eind.FieldName = "ub_eind";
            this.colub_eind.Name = "colub_eind";
            this.colub_eind.OptionsFilter.AllowFilter = false;
            // 
            // colat_oms
            // 
            resources.ApplyResources(this.colat_oms, "colat_oms");
            this.colat_oms.FieldName = "at_oms";
            this.colat_oms.Name = "colat_oms";
            this.colat_oms.OptionsFilter.AllowFilter = false;
            // 
            // colub_reden
            // 
            resources.ApplyResources(this.colub_reden, "colub_reden");
            this.colub_reden.FieldName = "ub_reden";
            this.colub_reden.Name = "colub_reden";
            this.colub_reden.OptionsFilter.AllowFilter = false;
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
            // txtUa_start
            // 
            resources.ApplyResources(this.txtUa_start, "txtUa_start");
            this.txtUa_start.Name = "txtUa_start";
            // 
            // sleUb_start
            // 
            this.sleUb_start.BindByName = true;
            resources.ApplyResources(this.sleUb_start, "sleUb_start");
            this.sleUb_start.Name = "sleUb_start";
            this.sleUb_start.OurReadOnly = false;
            this.sleUb_start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleUb_start.Properties.Buttons"))))});
            this.sleUb_start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleUb_start.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleUb_start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleUb_start.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleUb_start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleUb_start.Properties.Mask.EditMask = resources.GetString("sleUb_start.Properties.Mask.EditMask");
            this.sleUb_start.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleUb_start.Properties.Mask.MaskType")));
            this.sleUb_start.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleUb_start.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleUb_start.Properties.ShowWeekNumbers = true;
            this.sleUb_start.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // sleUb_eind
            // 
            this.sleUb_eind.BindByName = true;
            resources.ApplyResources(this.sleUb_eind, "sleUb_eind");
            this.sleUb_eind.Name = "sleUb_eind";
            this.sleUb_eind.OurReadOnly = false;
            this.sleUb_eind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleUb_eind.Properties.Buttons"))))});
            this.sleUb_eind.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleUb_eind.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleUb_eind.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleUb_eind.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleUb_eind.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleUb_eind.Properties.Mask.EditMask = resources.GetString("sleUb_eind.Properties.Mask.EditMask");
            this.sleUb_eind.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleUb_eind.Properties.Mask.MaskType")));
            this.sleUb_eind.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleUb_eind.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleUb_eind.Properties.ShowWeekNumbers = true;
            this.sleUb_eind.Enter += new System.EventHandler(this.EnterHandler);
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
            this.dataColumn9,
            this.dataColumn3});
            this.plaatsing.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "ub_id"}, true)});
            this.plaatsing.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn1};
            this.plaatsing.TableName = "plaatsing";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "ub_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "ub_uk_id";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "ub_at_id";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "ub_start";
            this.dataColumn5.DataType = typeof(System.DateTime);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "ub_eind";
            this.dataColumn6.DataType = typeof(System.DateTime);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "ub_reden";
            this.dataColumn7.DefaultValue = "";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "at_oms";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "uzknaam";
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
            this.dataColumn29.ColumnName = "pm_ub_id";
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
            // txtAt_oms
            // 
            resources.ApplyResources(this.txtAt_oms, "txtAt_oms");
            this.txtAt_oms.Name = "txtAt_oms";
            // 
            // sleUb_reden
            // 
            this.sleUb_reden.BindByName = true;
            resources.ApplyResources(this.sleUb_reden, "sleUb_reden");
            this.sleUb_reden.Name = "sleUb_reden";
            this.sleUb_reden.Properties.AutoHeight = ((bool)(resources.GetObject("sleUb_reden.Properties.AutoHeight")));
            this.sleUb_reden.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // txtUb_reden
            // 
            resources.ApplyResources(this.txtUb_reden, "txtUb_reden");
            this.txtUb_reden.Name = "txtUb_reden";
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
            this.sleMultiValueColor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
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
            this.sleColumnWillChangeColor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sleColumnWillChangeColor.Properties.ReadOnly = true;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.label17.Appearance.Options.UseForeColor = true;
            this.label17.Name = "label17";
            // 
            // slbAt_oms
            // 
            this.slbAt_oms.BindByName = true;
            this.slbAt_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbAt_oms, "slbAt_oms");
            this.slbAt_oms.Name = "slbAt_oms";
            this.slbAt_oms.OurReadOnly = true;
            this.slbAt_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbAt_oms.Properties.AutoHeight")));
            editorButtonImageOptions1.EnableTransparency = false;
            this.slbAt_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAt_oms.Properties.Buttons"))), resources.GetString("slbAt_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbAt_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbAt_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbAt_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbAt_oms.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject2, serializableAppearanceObject1, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbAt_oms.Properties.Buttons6"), resources.GetObject("slbAt_oms.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbAt_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbAt_oms.Properties.Buttons9"))))});
            this.slbAt_oms.Properties.ReadOnly = true;
            this.slbAt_oms.SelectedId = -1;
            this.slbAt_oms.SelectedIdList = "";
            this.slbAt_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbAt_oms_ButtonClick);
            this.slbAt_oms.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // psbEindPlus
            // 
            resources.ApplyResources(this.psbEindPlus, "psbEindPlus");
            this.psbEindPlus.Name = "psbEindPlus";
            this.psbEindPlus.Click += new System.EventHandler(this.psbEindPlus_Click);
            // 
            // psbUserLog
            // 
            resources.ApplyResources(this.psbUserLog, "psbUserLog");
            this.psbUserLog.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbUserLog.ImageOptions.SvgImage")));
            this.psbUserLog.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.psbUserLog.Name = "psbUserLog";
            this.psbUserLog.Click += new System.EventHandler(this.psbUserLog_Click);
            // 
            // FormUzkAbsentMultiEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbUserLog);
            this.Controls.Add(this.psbEindPlus);
            this.Controls.Add(this.slbAt_oms);
            this.Controls.Add(this.sleColumnWillChangeColor);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtAt_oms);
            this.Controls.Add(this.sleUb_reden);
            this.Controls.Add(this.txtUb_reden);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.sleMultiValueColor);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.txtGridCaption);
            this.Controls.Add(this.grdPlaatsing);
            this.Controls.Add(this.txtMultiValueColor);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Controls.Add(this.txtUa_start);
            this.Controls.Add(this.sleUb_start);
            this.Controls.Add(this.sleUb_eind);
            this.Name = "FormUzkAbsentMultiEdit";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormUzkPlaatsingMultiEdit_Closing);
            this.Load += new System.EventHandler(this.FormAutoEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlaatsingMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPlaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUb_start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUb_start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUb_start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUb_eind.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUb_eind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUb_eind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plaatsingmsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUb_reden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUb_reden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMultiValueColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMultiValueColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleColumnWillChangeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleColumnWillChangeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAt_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAt_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEindPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUserLog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region 1st Level event handling

        // Called right before the form is shown.
        //
        private void FormAutoEdit_Load(object sender, System.EventArgs e)
        {
            // Add columns for editing, so the underlying table for the lookup control 
            // does not need to be changed all the time
            this.MainDataTable.Columns.Add(WelveVio.OurData.IntColumn("ub_id", false));
            // These columns use the same names as the plaatsing fields, so validation and save can
            // copy values between the input row and the grid rows by field name; at_oms holds the
            // lookup text next to ub_at_id.
            this.MainDataTable.Columns.Add(WelveVio.OurData.IntColumn("ub_uk_id"));
            this.MainDataTable.Columns.Add(WelveVio.OurData.DatColumn("ub_start"));
            this.MainDataTable.Columns.Add(WelveVio.OurData.DatColumn("ub_eind"));
            this.MainDataTable.Columns.Add(WelveVio.OurData.IntColumn("ub_at_id"));
            this.MainDataTable.Columns.Add(WelveVio.OurData.StrColumn("at_oms", 20, false));
            this.MainDataTable.Columns.Add(WelveVio.OurData.StrColumn("ub_reden", 80));
            // Marks column 0, ub_id, as the key column of the input table.
            this.MainDataTable.KeyColumnIndex = 0;

            // add fields for storing the start en end date
            this.MainDataTable.Rows.Add(this.MainDataTable.NewRow());

            // set initial lookup values to null in first row
            this.MainDataTable.Rows[0]["ub_uk_id"] = System.DBNull.Value;
            // The ColumnChanged handler is not attached yet, so these initial writes cause no
            // change coloring.
            this.MainDataTable.Rows[0]["ub_start"] = System.DBNull.Value;
            this.MainDataTable.Rows[0]["ub_eind"] = System.DBNull.Value;
            this.MainDataTable.Rows[0]["ub_at_id"] = System.DBNull.Value;
            // The text fields start as empty strings rather than null, matching what
            // FillOrColorFields writes when it clears them, so Equals comparisons between row 0
            // and row 1 stay consistent.
            this.MainDataTable.Rows[0]["at_oms"] = "";
            this.MainDataTable.Rows[0]["ub_reden"] = "";


            // Bind controls to data in first row of new data table
            BindControlsByName();

            // Event handlers for the two new columns
            this.MainDataTable.ColumnChanged += new System.Data.DataColumnChangeEventHandler(Column_Changed);

            // Initialize column array
            InitPlaatsingColumnArray();

            // ... set a copy of initial input fields in array and don't change this array anymore 
            CopyInitialFields();

            // Set focus on the first input field, or we see a visual multivalue update
            sleUb_start.Focus();

            // Add the relation between the master and detail tables, so we can use it in the grid
            System.Data.DataColumn parentColumn = MainDataSet.Tables["plaatsing"].Columns["ub_id"];
            // The relation is added here under the name the grid level node expects, so each row's
            // messages appear as its detail level; without it ExpandAll in DoValidate would have
            // nothing to open.
            System.Data.DataColumn childColumn = MainDataSet.Tables["plaatsingmsg"].Columns["pm_ub_id"];
            MainDataSet.Relations.Add("RelPlaatsingMsg", parentColumn, childColumn);

            // Make sure other parts of the code don't go to fast
            LoadHasCompleted = true;

        }

        #endregion 1st Level event handling


        #region 2nd Level event handling

        // Handling of ok/cancel
        //
        private async void psbOk_Click(object sender, System.EventArgs e)
        {
            // Because this handler is async void, a second click during an await would start a
            // second run; the flag ignores such clicks, and the finally block clears it even when
            // validation or saving throws.
            if (! okIsRunning)
            {
                okIsRunning = true;
                try
                {
                    bool doSave = true;
                    bool doClose = true;
                    // An empty list means no input field differs from its baseline.
                    string fieldList = ChangingFieldsList;

                    // no changes in edit mode -> don't save, but close
                    if (fieldList.Length == 0)
                        if (IsEditMode)
                            doSave = false;

                    // validate and ask for warning override 
                    if (doSave)
                    {
                        // Its return value is not used here; the outcome is read from ErrorCount
                        // and WarningCount, which DoValidate sets before it returns.
                        await DoValidate();
                        // With any error the form stays open and the message shows the count, for
                        // example "2" put in place of {0}; in edit mode the changing field labels
                        // come first.
                        if (this.ErrorCount > 0)
                        {
                            string msg = "";
                            if (IsEditMode)
                                msg += RegelneefStrings.FormUzkPlaatsingMultiEdit_TeWijzigenVelden + ":\n" + fieldList + "\n\n\n";
                            msg += RegelneefStrings.Alg_AantalProblemen_0_LosOp;
                            msg = String.Format(msg, ErrorCount);
                            OF.TaskbarNotifier(this.Text, msg);
                            doSave = false;
                            doClose = false;
                        }
                        // Warnings are offered for override only when there are no errors;
                        // answering no leaves the form open without saving.
                        if (doSave && this.WarningCount > 0)
                        {
                            string msg = "";
                            if (IsEditMode)
                                msg += RegelneefStrings.FormUzkPlaatsingMultiEdit_TeWijzigenVelden + ":\n" + fieldList + "\n\n\n";
                            msg += RegelneefStrings.Alg_AantalWaarsch_0_GezienOpslaan;
                            msg = String.Format(msg, WarningCount);

                            doSave = OF.YesNoWarningBox(this.Text, msg, false);
                            if (!doSave)
                                doClose = false;
                        }
                    }

                    // In insert mode this is reached even when no field changed, as long as
                    // validation let it through.
                    if (doSave)
                    {
                        await DoSave();
                    }

                    if (doClose)
                    {
                        // Close raises the Closing handler; after a save changesAreSaved is true,
                        // and an unchanged edit has an empty ChangingFieldsList, so neither case
                        // prompts.
                        this.Close();
                    }

                }
                finally
                {
                    okIsRunning = false;
                }
            }
        }

        // Handling of ok/cancel
        //
        private void psbCancel_Click(object sender, System.EventArgs e)
        {
            Cancel();
        }

        /// <summary>
        /// Both are set at the end of DoValidate by counting plaatsingmsg rows with pm_level 2 and
        /// 1.
        /// </summary>
        private int WarningCount { get; set; }
        private int ErrorCount { get; set; }

        /// <summary>
        /// Unknown is the starting value; a form leaves it through the first AddUzkAbsentForEdit or
        /// AddUzkForInsert call.
        /// </summary>
        public enum FormUzkAbsentMultiEdit_MutMode
        {
            Insert = 1,
            Edit = 2,
            Unknown = 3
        }
        /// <summary>
        /// Setting the mode also refreshes the caption and the visible buttons.
        /// </summary>
        public FormUzkAbsentMultiEdit_MutMode MutMode
        {
            set
            {
                this.mutMode = value;
                this.SetCaption();
                this.SetControls();
            }
            get
            {
                return this.mutMode;
            }
        }

        // Set control properties for the desired functions
        //
        private void SetControls()
        {
            // The new-row button is shown only in insert mode, since it adds uk_ids through
            // AddUzkForInsert, which works only in that mode.
            if (IsInsertMode)
            {
                // Add new items from another grid
                psbNew.Visible = true;
            }
            else if (IsEditMode)
            {
                psbNew.Visible = false;
            }

            // The user log button gets !IsInsertMode, because insert rows carry only temporary
            // ids.
            AppFunctions.SetUserLogButtonProps(psbUserLog, !IsInsertMode, false);
        }

        // Set Edit Date properties for insert modus
        //
        public DateTime EindDatum
        {
            // Write-only; the focus moves leave the cursor in the end date editor with its text
            // selected.
            set
            {
                this.sleUb_eind.DateTime = value;
                this.sleUb_eind.Focus();
                this.sleUb_start.Focus();
                this.sleUb_eind.Focus();
                this.sleUb_eind.SelectAll();
            }
        }

        // Set CAPTION and BORDER STYLE properties
        //
        private void SetCaption()
        {
            // An Unknown mode leaves the window title empty and the grid caption unchanged.
            if (IsInsertMode)
            {
                this.Text = RegelneefStrings.FormUzkAbsentMultiEdit_InvoerenAbsenties;
                this.txtGridCaption.Text = RegelneefStrings.FormUzkAbsentMultiEdit_OnderstaandeUzkKrijgenAbsentie;
            }
            else if (IsEditMode)
            {
                this.Text = RegelneefStrings.FormUzkAbsentMultiEdit_WijzigenAbsenties;
                this.txtGridCaption.Text = RegelneefStrings.FormUzkAbsentMultiEdit_OnderstaandeAbsWordenEdited;
            }
            else
            {
                this.Text = "";
            }
        }

        //
        // new validation, asynchronous to be able to check for overlapping date ranges in the database
        //
        private async Task<bool> DoValidate()
        {
            bool isValid = true;

            // Messages from an earlier run are cleared, so pressing OK again does not stack old
            // results.
            plaatsingmsg.Rows.Clear();

            // The hourglass scope spans all repository queries in the loop below.
            using (new HourGlass())
            {

                // Columns which do not change do not need to be validated
                DataTable plaatsingCopy = plaatsing.Copy();
                // Validation works on a copy so the grid keeps its stored values until save; only
                // fields marked WillChange are overlaid from input row 0, and the others keep each
                // row's own value. For example, if only ub_eind changed, each row is checked with
                // its own start date and the new end date.
                foreach (object arrItem in plaatsingColumnArray)
                {
                    PlaatsingColumn plCol = (PlaatsingColumn)arrItem;
                    if (plCol.WillChange)
                    {
                        foreach (DataRow drPlaatsingCopy in plaatsingCopy.Rows)
                        {
                            // Copy all changing fields from preview table created in Column_Changed
                            // to te copy of the original 'plaatsing' table
                            drPlaatsingCopy[plCol.FieldName] = MainDataTable.Rows[0][plCol.FieldName];
                        }
                    }
                }

                // When no empty fields remain, do an evaluation on all records 
                // for each preview row of data in the copied table
                foreach (DataRow drPlaatsingCopy in plaatsingCopy.Rows)
                {
                    // Gates the database overlap query below, whose DateTime casts need a valid
                    // start date.
                    bool dateColumnsAreOk = true;

                    //
                    // validate start and end date
                    //
                    if (drPlaatsingCopy["ub_start"] == System.DBNull.Value)
                    {
                        // A missing start date is an error (level 1) and skips the overlap query
                        // for this row.
                        dateColumnsAreOk = false;
                        NewPlaatsingMsg((int)drPlaatsingCopy["ub_id"], base.FieldRequiredMsg(SoltaZaStrings.Startdatum), 1);
                    }
                    // The end date is optional, so start and end are compared only when both are
                    // present; for example, start 10-03 with end 05-03 gives an error.
                    if ((drPlaatsingCopy["ub_eind"] != System.DBNull.Value) && 
                        (drPlaatsingCopy["ub_start"] != System.DBNull.Value))
                    {
                        // Check that eind >= start
                        if ((DateTime)drPlaatsingCopy["ub_eind"] < (DateTime)drPlaatsingCopy["ub_start"])
                        {
                            dateColumnsAreOk = false;
                            string msg = RegelneefStrings.FormUzkPlaatsingMultiEdit_Einddat_0_MagNietVoorStartdat_1_Liggen;
                            msg = String.Format(msg, 
                                                ((DateTime)drPlaatsingCopy["ub_eind"]).ToString("dd-MM-yyyy"),
                                                ((DateTime)drPlaatsingCopy["ub_start"]).ToString("dd-MM-yyyy"));
                            NewPlaatsingMsg((int)drPlaatsingCopy["ub_id"], msg, 1);

                        }
                    }
                    //
                    // validate absence type
                    //
                    if (drPlaatsingCopy["ub_at_id"] == System.DBNull.Value)
                    {
                        // A missing absence type is an error; the label text of the type field is
                        // used as the field name in the message.
                        NewPlaatsingMsg((int)drPlaatsingCopy["ub_id"], base.FieldRequiredMsg(this.txtAt_oms.Text), 1);
                    }

                    //
                    // from here we validate by querying the database, but only if the dates are entered and fine
                    //
                    if (dateColumnsAreOk)
                    {
                        // With no end date DateTime.MinValue is passed; otherwise the end is moved
                        // 1439 minutes forward, so 05-03 00:00 becomes 05-03 23:59 and the whole
                        // last day takes part in the overlap check.
                        DateTime eindDat = DateTime.MinValue;
                        if (drPlaatsingCopy["ub_eind"] != System.DBNull.Value)
                            eindDat = ((DateTime)drPlaatsingCopy["ub_eind"]).Add1439Minutes();

                        List<UzkAbsentDateRangeOverlapModel> list =
                            await repo.GetDateRangeOverlap((DateTime)drPlaatsingCopy["ub_start"],
                            eindDat, (int)drPlaatsingCopy["ub_uk_id"], (int)drPlaatsingCopy["ub_id"]);

                        // Each overlapping absence returned becomes its own warning (level 2),
                        // showing its type and dates next to this row's dates.
                        if (list.Count > 0)
                        {
                            string msgBase = RegelneefStrings.FormUzkAbsentMultiEdit_PeriodeOverlap34_12_0;
                            foreach (UzkAbsentDateRangeOverlapModel row in list)
                            {
                                string msg = String.Format(msgBase, row.at_oms,
                                                                    OF.SafeDateString(row.ub_start, "dd-MM-yyyy"),
                                                                    OF.SafeDateString(row.ub_eind, "dd-MM-yyyy"),
                                                                    OF.SafeDateString(drPlaatsingCopy["ub_start"], "dd-MM-yyyy"),
                                                                    OF.SafeDateString(drPlaatsingCopy["ub_eind"], "dd-MM-yyyy")
                                                        );

                                NewPlaatsingMsg((int)drPlaatsingCopy["ub_id"], msg, 2);
                            }
                        }
                    }

                    //
                    // validate blocking employee
                    //
                    if (await AppRoot.Get<IUzkRepo>().IsGeblokkeerd((int)drPlaatsingCopy["ub_uk_id"]))
                    {
                        // When IsGeblokkeerd is true for the row's ub_uk_id, this is an error for
                        // new absences but only a warning when existing ones are edited.
                        int msgLevel = 1;
                        if (IsEditMode)
                            msgLevel = 2;
                        NewPlaatsingMsg((int)drPlaatsingCopy["ub_id"], RegelneefStrings.FormUzkPlaatsingMultiEdit_UzkNogBlok, msgLevel);
                    }

                }

                //
                // expand the message tree
                //
                grdPlaatsing.ExpandAll();

                //
                // collect error and warning count
                //
                int errCount = 0;
                int warCount = 0;
                // Only levels 1 and 2 are counted; any other level is ignored.
                foreach (DataRow dr in plaatsingmsg.Rows)
                    switch ((int)dr["pm_level"])
                    {
                        case 1:
                            errCount++;
                            break;
                        case 2:
                            warCount++;
                            break;
                    }
                // These counts decide in psbOk_Click whether to stop, ask, or save.
                this.ErrorCount = errCount;
                this.WarningCount = warCount;

            }

            return isValid;
        }

        //
        // Save the changing fields to every absence in the grid.
        //
        private async Task<bool> DoSave()
        {
            // Row 0 holds the values entered for all rows.
            DataRow drMain = this.MainDataTable.Rows[0];

            foreach (DataRow drPlaatsing in plaatsing.Rows)
            {
                // One model per grid row: new in insert mode, loaded from the repository
                // otherwise.
                UzkAbsentModel model = null;

                // select existing model
                if (IsInsertMode)
                    model = new UzkAbsentModel();
                else
                {
                    // An id the repository returns no model for is skipped without notice.
                    model = await repo.GetItem((int)drPlaatsing["ub_id"]);


                    // start the user log report in edit mode
                    if (model != null)
                        if (IsEditMode)
                        {
                            // The set is created and the handler attached before any assignment
                            // below, so ChangedProperties records only the fields this save
                            // changes, for the user log.
                            model.ChangedProperties = new HashSet<string>();
                            model.PropertyChanged += new PropertyChangedEventHandler(this.PropertyChanged);
                        }
                }

                if (model != null)
                {
                    // assign new values
                    if (IsInsertMode)
                    {
                        // New absences take their ub_uk_id from the grid row and the current user
                        // id; the temporary ub_id is not copied to the model.
                        model.ub_uk_id = (int)drPlaatsing["ub_uk_id"];
                        model.ub_us_id = AppClass.Instance.UserId;
                    }

                    // Only fields marked WillChange are assigned, so in edit mode every other
                    // field keeps its stored value.
                    string fieldName = "ub_start";
                    if (FieldWillChange(fieldName))
                        model.ub_start = (DateTime)drMain[fieldName];

                    fieldName = "ub_eind";
                    if (FieldWillChange(fieldName))
                        model.ub_eind = drMain.GetValue<DateTime>(fieldName);

                    fieldName = "ub_reden";
                    if (FieldWillChange(fieldName))
                        model.ub_reden = (string)drMain[fieldName];

                    // In insert mode an unchanged type falls back to the grid row's own ub_at_id.
                    fieldName = "ub_at_id";
                    if (FieldWillChange(fieldName))
                        model.ub_at_id = (int)drMain[fieldName];
                    else if (IsInsertMode)
                        model.ub_at_id = (int)drPlaatsing[fieldName];

                    // Rows are written one at a time, each await finishing before the next row
                    // starts.
                    if (IsInsertMode)
                        await repo.Insert(model);
                    else
                        await repo.Update(model);
                }
            }

            // remember that changes where saved and are not 
            // required to send the user log report at shell close command
            changesAreSaved = true;

            // Sent once after the loop so other views listening for this key can reload.
            MessengerHelper.SendOurRefreshMessage("UZKABSENT");

            return true;
        }

        // record changed properties for UserLog
        //
        private void PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only UzkAbsentModel senders are recorded; DoSave gives them a ChangedProperties set
            // before attaching this handler.
            if (sender is UzkAbsentModel)
                ((UzkAbsentModel)sender).ChangedProperties.Add(e.PropertyName);
        }

        #endregion 2nd Level event handling


        #region 3rd Level event handling

        // Returns a list of the labels of the fields that are changing
        // or have changed.
        //
        private string ChangingFieldsList
        {
            get
            {
                // With start date and reason changing, the result is "- Startdatum" and "- " plus
                // the reason label, separated by a newline.
                string rv = ""; // empty if no changes take place
                foreach (object arrItem in plaatsingColumnArray)
                {
                    PlaatsingColumn plCol = (PlaatsingColumn)arrItem;
                    if (plCol.WillChange)
                    {
                        if (rv.Length > 0)
                            rv += "\n";
                        rv += "- " + plCol.LabelText;
                    }
                }
                return rv;
            }
        }
        // Create a new row in the messages table
        //
        private void NewPlaatsingMsg(int ub_id, string msg, int level)
        {
            // pm_id fills itself through AutoIncrement and pm_checked is left unset; pm_ub_id ties
            // the message to its grid row.
            DataRow dr = this.plaatsingmsg.NewRow();
            dr["pm_ub_id"] = ub_id;
            dr["pm_msg"] = msg;
            dr["pm_level"] = level;
            plaatsingmsg.Rows.Add(dr);
        }
        // Return the value of the private member WillChange for the given field name.
        //
        private bool FieldWillChange(string fieldName)
        {
            // Returns false for a field name that is not in the column array.
            bool rv = false;
            foreach (object arrItem in plaatsingColumnArray)
            {
                PlaatsingColumn plCol = (PlaatsingColumn)arrItem;
                if (plCol.FieldName.Equals(fieldName))
                {
                    rv = plCol.WillChange;
                    break;
                }
            }
            return rv;
        }

        // Takes values for all input fields and determines if multiple values exist
        // for given input field. Refreshes the screen to reflect the collected data.
        //
        private void FillOrColorFields()
        {
            // Does nothing while the grid is empty, so the input fields keep their values.
            if (plaatsing.Rows.Count > 0)
            {
                bool hasMultiValue = false;


                foreach (Object arrItem in plaatsingColumnArray)
                {
                    PlaatsingColumn plCol = (PlaatsingColumn)arrItem;
                    bool isMulti = false;
                    // Each row is compared with the first row using Equals; DBNull equals DBNull,
                    // so rows that all lack a value count as a single value.
                    Object firstValue = plaatsing.Rows[0][plCol.FieldName];

                    foreach (DataRow plRow in plaatsing.Rows)
                    {
                        if (!plRow[plCol.FieldName].Equals(firstValue))
                        {
                            isMulti = true;
                            break;
                        }
                    }

                    if (isMulti)
                    {
                        // Differing values mark the input control with the multi-value color.
                        plCol.Control.BackColor = this.sleMultiValueColor.BackColor;
                        hasMultiValue = true;
                        // A field the user has not changed is cleared in both row 0 and row 1, so
                        // the two stay equal and WillChange ends false. Each write fires
                        // ColumnChanged and UpdateColumnColors; after the first write the rows
                        // differ briefly, and the second makes them equal again.
                        if (!plCol.WillChange)  // Clear the field if we did not 
                        {
                            // ... specify that we will change this column
                            Type t = this.MainDataTable.Columns[plCol.FieldName].DataType;
                            if (t == Type.GetType("System.String"))
                            {
                                MainDataTable.Rows[0][plCol.FieldName] = "";
                                MainDataTable.Rows[1][plCol.FieldName] = "";
                            }
                            else if (t == Type.GetType("System.Int32"))
                            {
                                // Only a lookup field such as ub_at_id has a lookup column; its
                                // text (at_oms) is cleared together with the id.
                                if (plCol.FieldNameLookup.Length > 0)
                                {
                                    MainDataTable.Rows[0][plCol.FieldName] = System.DBNull.Value;
                                    MainDataTable.Rows[1][plCol.FieldName] = System.DBNull.Value;
                                    MainDataTable.Rows[0][plCol.FieldNameLookup] = System.DBNull.Value;
                                    MainDataTable.Rows[1][plCol.FieldNameLookup] = System.DBNull.Value;
                                }
                                else
                                {
                                    MainDataTable.Rows[0][plCol.FieldName] = 0;
                                    MainDataTable.Rows[1][plCol.FieldName] = 0;
                                }
                            }
                            else if (t == Type.GetType("System.Decimal"))
                            {
                                MainDataTable.Rows[0][plCol.FieldName] = 0;
                                MainDataTable.Rows[1][plCol.FieldName] = 0;
                            }
                            else if (t == Type.GetType("System.DateTime"))
                            {
                                MainDataTable.Rows[0][plCol.FieldName] = System.DBNull.Value;
                                MainDataTable.Rows[1][plCol.FieldName] = System.DBNull.Value;
                            }
                        }
                    }
                    else
                    {
                        // When all rows share one value, an unchanged field takes that value in
                        // both the input and the baseline. For example, if every row has type 3,
                        // ub_at_id becomes 3 and at_oms shows the first row's text.
                        plCol.Control.BackColor = plCol.ControlBackColorOrig;
                        if (!plCol.WillChange)
                        {
                            // CurrentRow is the bound input row; row 1 then copies row 0 so the
                            // field is not seen as changing.
                            CurrentRow[plCol.FieldName] = firstValue;
                            MainDataTable.Rows[1][plCol.FieldName] = MainDataTable.Rows[0][plCol.FieldName];

                            if (plCol.FieldNameLookup.Length > 0)
                            {
                                CurrentRow[plCol.FieldNameLookup] = plaatsing.Rows[0][plCol.FieldNameLookup];
                                MainDataTable.Rows[1][plCol.FieldNameLookup] = MainDataTable.Rows[0][plCol.FieldNameLookup];
                            }
                        }
                    }
                    // Recorded on the column object for each pass, whatever the branch above.
                    plCol.HasMultiValues = isMulti;
                }
                // The multi-value legend is hidden when no field holds differing values.
                if (!hasMultiValue)
                {
                    sleMultiValueColor.Visible = false;
                    txtMultiValueColor.Visible = false;
                }
            }
        }

        // Event handling 
        //
        private void Column_Changed(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // Check if any of the columns just updated differs from the value in the
            // first column
            UpdateColumnColors();
        }
        // Add a second row with a copy of the initial input fields
        //
        private void CopyInitialFields()
        {
            this.MainDataTable.Rows.Add(this.MainDataTable.NewRow());   // Two rows are needed to determine updated values in grid
            // From here on a field counts as changing exactly when row 0 differs from this
            // baseline row 1. The ColumnChanged handler is already attached, so each write below
            // reruns UpdateColumnColors.
            DataRow drMain = this.MainDataTable.Rows[0];
            DataRow drMain1 = this.MainDataTable.Rows[1];

            // start and end date
            drMain1["ub_start"] = drMain["ub_start"];
            drMain1["ub_eind"] = drMain["ub_eind"];

            // absence type
            drMain1["ub_at_id"] = drMain["ub_at_id"];
            drMain1["at_oms"] = drMain["at_oms"];

            // reason
            drMain1["ub_reden"] = drMain["ub_reden"];

        }
        // Update column colors as input values are updated in order to signal
        // that these column will be updated for all records included in the 
        // multiline update process
        //
        private void UpdateColumnColors()
        {
            // Before CopyInitialFields adds row 1 there is no baseline, so changes are not tracked
            // then.
            if (this.MainDataTable.Rows.Count > 1)
            {
                // Any pending edit on the bound row is ended before its values are compared.
                CurrentRow.EndEdit();
                DataRow drMain = this.MainDataTable.Rows[0];
                DataRow drMain1 = this.MainDataTable.Rows[1];

                // The name column's cell color serves as the neutral color given back to columns
                // that no longer change.
                System.Drawing.Color gridColor = coluzknaam.AppearanceCell.BackColor;
                foreach (object arrItem in plaatsingColumnArray)
                {
                    PlaatsingColumn plCol = (PlaatsingColumn)arrItem;

                    // Check if the value in the second row of input fields differes from
                    // that of the already selected venue
                    plCol.WillChange = (!drMain[plCol.FieldName].Equals(drMain1[plCol.FieldName]));
                    if (plCol.WillChange)
                        plCol.GridCol.AppearanceCell.BackColor = this.sleColumnWillChangeColor.BackColor;
                    else
                        plCol.GridCol.AppearanceCell.BackColor = gridColor;
                }
            }
        }
        /// <summary>
        /// Switches an Unknown form to edit mode; a form already in insert mode refuses with an
        /// info box instead.
        /// </summary>
        public async Task AddUzkAbsentForEdit(List<int> idList)  // for edit
        {
            if (this.MutMode == FormUzkAbsentMultiEdit_MutMode.Unknown)
                this.MutMode = FormUzkAbsentMultiEdit_MutMode.Edit;

            if (IsEditMode)
            {
                if (idList.Count > 0)
                {
                    // The duplicate check by ub_id is run only when the grid already held rows
                    // before this call.
                    bool wasLeeg = plaatsing.Rows.Count == 0;
                    foreach (int id in idList)
                    {
                        // Each absence is loaded one by one from the repository.
                        UzkAbsentModel uzkAbsent = await repo.GetItem(id);

                        bool doAdd = false;
                        if (wasLeeg)
                            doAdd = true;
                        else
                        {
                            // check for doubles
                            DataRow[] foundRows = plaatsing.Select("ub_id = " + uzkAbsent.ub_id.ToString());
                            doAdd = foundRows.GetLength(0) == 0;
                        }

                        if (doAdd)
                        {
                            DataRow newRow = plaatsing.NewRow();
                            newRow["ub_id"] = uzkAbsent.ub_id;
                            newRow["ub_uk_id"] = uzkAbsent.ub_uk_id;
                            newRow["uzknaam"] = uzkAbsent.uzknaam;
                            newRow["ub_at_id"] = uzkAbsent.ub_at_id;
                            newRow["at_oms"] = uzkAbsent.at_oms;
                            newRow["ub_start"] = uzkAbsent.ub_start;                            
                            // Without an end date, ub_eind stays DBNull in the grid row.
                            if (uzkAbsent.ub_eind.HasValue)
                                newRow["ub_eind"] = uzkAbsent.ub_eind;
                            newRow["ub_reden"] = uzkAbsent.ub_reden;
                            plaatsing.Rows.Add(newRow);
                        }
                    }
                    // Recomputes the multi-value marking and pulls shared values into the input
                    // fields, so the input reflects the new set of rows.
                    FillOrColorFields();
                    this.grdPlaatsing.RefreshDataSource();
                }
            }
            else
            {
                OF.InfoBox(this.Text, RegelneefStrings.FormUzkAbsentMultiEdit_BestaandeAbsNietCombiMetNieuw);
            }
        }
        /// <summary>
        /// Switches an Unknown form to insert mode; a form already in edit mode refuses with an
        /// info box instead.
        /// </summary>
        public async Task AddUzkForInsert(List<int> list)  // for insert
        {
            if (this.MutMode == FormUzkAbsentMultiEdit_MutMode.Unknown)
                this.MutMode = FormUzkAbsentMultiEdit_MutMode.Insert;

            if (IsInsertMode)
            {
                // Only ids the repository returns in the simple list become rows.
                List<UzkSimpleModel> uzkList = await AppRoot.Get<IUzkRepo>().GetSimpleList(list);

                if (uzkList.Count > 0)
                {
                    bool wasLeeg = plaatsing.Rows.Count == 0;
                    foreach (UzkSimpleModel uzk in uzkList)
                    {
                        // add only if it doesn't exist already in the plaatsing table
                        // unique index created with primary key and unique constraint

                        bool doAdd = false;
                        if (wasLeeg)
                            doAdd = true;
                        else
                        {
                            // check for doubles
                            DataRow[] foundRows = plaatsing.Select("ub_uk_id = " + uzk.uk_id.ToString());
                            // Duplicates are found by ub_uk_id, so one uk_id gets at most one new
                            // absence.
                            doAdd = foundRows.GetLength(0) == 0;
                        }

                        if (doAdd)
                        {
                            DataRow newRow = plaatsing.NewRow();

                            // temporary id for the new absence, derived from the employee id
                            newRow["ub_id"] = uzk.uk_id + 1000000;

                            // New rows hold only ids and a name; dates, type and reason stay empty
                            // until they come from the input row on save.
                            newRow["ub_uk_id"] = uzk.uk_id;
                            newRow["uzknaam"] = uzk.naaminit;
                            plaatsing.Rows.Add(newRow);
                        }
                    }
                    FillOrColorFields();
                    this.grdPlaatsing.RefreshDataSource();
                }
            }
            else
            {
                OF.InfoBox(this.Text, RegelneefStrings.FormUzkAbsentMultiEdit_NieuweAbsNietCombiMetBestaand);
            }
        }

        // Column definitions for the input fields that apply to all rows
        private void InitPlaatsingColumnArray()
        {
            // Arguments are the field name, its grid column, its input control, an optional lookup
            // text field, and the label used in ChangingFieldsList.
            plaatsingColumnArray.Add(new PlaatsingColumn("ub_start", this.colub_start, this.sleUb_start, "", "Startdatum"));
            plaatsingColumnArray.Add(new PlaatsingColumn("ub_eind", this.colub_eind, this.sleUb_eind, "", "Einddatum"));
            // The type field carries at_oms as its lookup field, so its text is copied and cleared
            // along with the id.
            plaatsingColumnArray.Add(new PlaatsingColumn("ub_at_id", this.colat_oms, this.slbAt_oms, "at_oms", this.txtAt_oms.Text));
            plaatsingColumnArray.Add(new PlaatsingColumn("ub_reden", this.colub_reden, this.sleUb_reden, "", this.txtUb_reden.Text));
        }

        // Make the grid column of the entered input field visible
        //
        private void EnterHandler(System.Object sender, System.EventArgs e)
        {
            // Matches the entered control by name and scrolls the grid so that field's column is
            // in view.
            foreach (Object arrItem in plaatsingColumnArray)
            {
                PlaatsingColumn plCol = (PlaatsingColumn)arrItem;
                if (((Control)sender).Name.Equals(plCol.Control.Name))
                    grvPlaatsing.MakeColumnVisible(plCol.GridCol);
            }
        }

        // Color the messages by their level
        //
        private void gridViewPlaatsingMsg_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Only non-negative row handles are styled, which skips the view's special rows.
            if (e.RowHandle > -1)
            {
                DataRowView dr = (DataRowView)((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle);
                if (dr != null)
                {
                    // Errors (level 1) show in red and warnings (level 2) in blue; other levels
                    // keep the default look.
                    int level = (int)dr["pm_level"];
                    switch (level)
                    {
                        case 1:
                            e.Appearance.BackColor = System.Drawing.Color.White;
                            e.Appearance.ForeColor = System.Drawing.Color.Red;
                            break;
                        case 2:
                            e.Appearance.BackColor = System.Drawing.Color.White;
                            e.Appearance.ForeColor = System.Drawing.Color.Blue;
                            break;
                        default:
                            break;
                    }

                }

            }
        }

        private void FormUzkPlaatsingMultiEdit_Closing(object sender, CancelEventArgs e)
        {
            // While the shell has a close request pending, this close is cancelled.
            if (FormAppShell.Instance.ShellCloseRequestPending)
            {
                e.Cancel = true;
            }
            else
            {
                // give the user a chance to cancel closure
                bool promptForCancel = false;
                if (IsEditMode)
                {
                    // In edit mode the prompt comes only when some field changed and no save has
                    // happened.
                    if ((ChangingFieldsList.Length > 0) && (!changesAreSaved))
                        promptForCancel = true;
                }
                else if (IsInsertMode)
                {
                    // In insert mode the prompt comes whenever nothing was saved, even with no
                    // field changed.
                    if (!changesAreSaved)
                        promptForCancel = true;
                }

                if (promptForCancel)
                {
                    // Answering no to the warning keeps the form open.
                    if (!OF.YesNoWarningBox(this.Text, RegelneefStrings.Alg_GegevensNogNietOpgeslagenDoorgaanMetSluiten, false))
                        e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Reuses an open form of the same mode if the user agrees to add to it, or else creates
        /// and shows a new one.
        /// </summary>
        public static async Task<FormUzkAbsentMultiEdit> CreateOrActivate(FormUzkAbsentMultiEdit_MutMode mutMode, Screen currentScreen)
        {
            FormUzkAbsentMultiEdit newForm = null;

            // kijk of er al een ongesloten formulier met dezelfde mut mode is
            foreach (IFormBase f in FormAppShell.Instance.ChildFormList)
            {
                Form form = (Form)f;
                if (form is FormUzkAbsentMultiEdit)
                {
                    FormUzkAbsentMultiEdit foundForm = (FormUzkAbsentMultiEdit)form;
                    // A new form stays Unknown until an add call, so it matches only a request for
                    // mode Unknown.
                    if (foundForm.MutMode == mutMode)
                    {
                        string msg = "";
                        if (mutMode == FormUzkAbsentMultiEdit_MutMode.Insert)
                            msg = RegelneefStrings.FormUzkAbsentMultiEdit_UzkToevoegen;
                        else
                            msg = RegelneefStrings.FormUzkAbsentMultiEdit_AbsToevoegen;

                        // The form in question is focused before the question is asked; the first
                        // form accepted ends the search.
                        foundForm.Focus();
                        if (OF.YesNoBox(foundForm.Text, msg, true)) {
                            newForm = foundForm;
                            break;
                        }
                    }
                }
            }

            // maak nieuw formulier als er geen bruikbaar bestaand was
            if (newForm == null)
            {
                using (new HourGlass())
                {
                    newForm = new FormUzkAbsentMultiEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, currentScreen);
                    newForm.Show();
                    // Waits in 25 ms steps until Load sets LoadHasCompleted, so the returned form
                    // already has its input table, baseline row and column array before the caller
                    // adds rows.
                    while (!newForm.LoadHasCompleted)
                        await Task.Delay(25);
                }
            }

            // Focuses whichever form is returned, reused or new.
            newForm.Focus();
            return newForm;
        }

        /// <summary>
        /// Set true at the end of Load; CreateOrActivate polls it.
        /// </summary>
        public bool LoadHasCompleted { get; set; }

        #endregion 3rd Level event handling

        #region 4th Level event handling
        private void psbDelete_Click(object sender, EventArgs e)
        {
            // A value of -1 or less means no current row and is ignored.
            int ub_id = this.grdPlaatsing.CurrentId("ub_id");

            if (ub_id > -1)
            {
                // At least one row must remain, so the last row cannot be deleted.
                if (plaatsing.Rows.Count > 1)
                {
                    string msg = "";

                    if (IsInsertMode)
                        msg = RegelneefStrings.FormUzkAbsentMultiEdit_UzkVerwijderen;
                    else
                        msg = RegelneefStrings.FormUzkAbsentMultiEdit_AbsVerwijderen;

                    if (OF.YesNoBox(SoltaZaStrings.Verwijderen, msg, true))
                    {
                        // Found by primary key, since ub_id is the table key.
                        DataRow dr = plaatsing.Rows.Find(ub_id);
                        plaatsing.Rows.Remove(dr);

                        // Recomputes the marking, since the removed row may have held the only
                        // differing value.
                        FillOrColorFields();
                    }
                }
                else
                {
                    OF.InfoBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormUzkPlaatsingMultiEdit_VerwNietMogErMoetEenRegelBlijven);
                }
            }
        }

        private async void psbNew_Click(object sender, EventArgs e)
        {
            // Opens the uk_id selection form modally, with selection enabled.
            FormUzk newForm = new FormUzk();   
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            newForm.EnableSelection(true);
            newForm.Center();
            newForm.IsModal = true;
            await newForm.Show();

            if (newForm.SelectionIsMade)
            {
                // Add the item to an existing grid 
                System.Collections.Generic.List<object> list = newForm.GetSelectedList<object>();

                // collect the employee ids
                List<int> idList = list.Select(m => (int)((dynamic)m).uk_id).ToList();

                // The uk_id of each selected item is read through dynamic and passed on;
                // AddUzkForInsert skips ids already in the grid.
                await this.AddUzkForInsert(idList);
            }
        }
        public DateTime StartDatum
        {
            get { return this.sleUb_start.DateTime; }
            set
            {
                // Values at or below DateTime.MinValue are set through EditValue rather than
                // DateTime; focus ends in the start editor with its text selected.
                if (value > DateTime.MinValue)
                    sleUb_start.DateTime = value;
                else
                    sleUb_start.EditValue = value;
                this.sleUb_start.Focus();
                this.sleUb_eind.Focus();
                this.sleUb_start.Focus();
                this.sleUb_start.SelectAll();
            }
        }

        #endregion 4th Level event handling

        #region 5th Level Event handling

        // on choose an absence type
        //
        private async void slbAt_oms_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the editor button of kind Close opens the absence type picker.
            if (e.Button.Kind == ButtonPredefines.Close)
            {
                FormAbsentType newForm = new FormAbsentType();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    // Takes the first selected type from the picker.
                    AbsentTypeModel selectedItem = newForm.GetSelectedList<AbsentTypeModel>().FirstOrDefault();
                    // Writing ub_at_id into the bound row fires ColumnChanged, so the type column
                    // is tinted as changing; the text goes to both the editor and the row.
                    CurrentRow["ub_at_id"] = selectedItem.at_id;
                    this.slbAt_oms.Text = selectedItem.at_oms;
                    CurrentRow["at_oms"] = selectedItem.at_oms;
                }
            }
        }

        // eind plus ...
        private void psbEindPlus_Click(object sender, EventArgs e)
        {
            // Passes both date editors, the end date field name and the bound input row.
            AppFunctions.EndDatePlus(sleUb_start, sleUb_eind, "ub_eind", CurrentRow);
        }

        /// <summary>
        /// Both checks read the field directly; Unknown satisfies neither.
        /// </summary>
        private bool IsEditMode { get { return this.mutMode == Regelneef.FormUzkAbsentMultiEdit.FormUzkAbsentMultiEdit_MutMode.Edit; } }
        private bool IsInsertMode { get { return this.mutMode == Regelneef.FormUzkAbsentMultiEdit.FormUzkAbsentMultiEdit_MutMode.Insert; } }
        private async void psbUserLog_Click(object sender, EventArgs e)
        {
            // Does nothing when no grid row is current.
            int ub_id = this.grdPlaatsing.CurrentId("ub_id");

            if (ub_id > -1)
            {
                // Opens the log report for the current row's ub_id.
                FormUserLogReport newForm = new FormUserLogReport("uzk", -1, "uzkabsent", ub_id);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                await newForm.Show();
            }
        }
        #endregion 5th Level event handling
    }
}
