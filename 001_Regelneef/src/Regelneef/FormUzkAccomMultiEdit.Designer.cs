namespace Regelneef
{
    partial class FormUzkAccomMultiEdit
    {
        /// <summary>
        /// Verplichte designervariabele.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Alle gebruikte middelen opschonen.
        /// </summary>
        /// <param name="disposing">True als beheerde middelen moeten worden verwijderd; anders False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designervariabelen - niet de code-editor gebruiken om deze methode te wijzigen.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUzkAccomMultiEdit));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grvPlaatsingMsg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdPlaatsing = new WelveVio.OurXtraGrid();
            this.grvPlaatsing = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coluzknaam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colua_start = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colua_eind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colac_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colac_plaats = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colua_tarief = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colat_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colua_opm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.txtUa_start = new DevExpress.XtraEditors.LabelControl();
            this.sleUa_start = new WelveVio.OurDateEdit();
            this.txtUa_eind = new DevExpress.XtraEditors.LabelControl();
            this.sleUa_eind = new WelveVio.OurDateEdit();
            this.plaatsing = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.txtMultiValueColor = new DevExpress.XtraEditors.LabelControl();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.sleMultiValueColor = new WelveVio.OurTextEdit();
            this.sleColumnWillChangeColor = new WelveVio.OurTextEdit();
            this.plaatsingmsg = new System.Data.DataTable();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.txtGridCaption = new DevExpress.XtraEditors.LabelControl();
            this.psbDelete = new WelveVio.OurButton();
            this.psbNew = new WelveVio.OurButton();
            this.psbFillFieldsFromPlaatsing = new WelveVio.OurButton();
            this.sleUa_tarief = new WelveVio.OurTextEditNum();
            this.txtUa_tarief = new DevExpress.XtraEditors.LabelControl();
            this.slbAc_naam = new WelveVio.OurButtonEdit();
            this.txtAc_plaats = new DevExpress.XtraEditors.LabelControl();
            this.sleAc_plaats = new WelveVio.OurTextEdit();
            this.txtAc_naam = new DevExpress.XtraEditors.LabelControl();
            this.slbAt_oms = new WelveVio.OurButtonEdit();
            this.psbEindPlus = new WelveVio.OurButton();
            this.txtUa_opm = new DevExpress.XtraEditors.LabelControl();
            this.sleUa_opm = new WelveVio.OurTextEdit();
            this.psbUserLog = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPlaatsingMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPlaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUa_start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUa_start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUa_start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUa_eind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUa_eind.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUa_eind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMultiValueColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMultiValueColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleColumnWillChangeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleColumnWillChangeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plaatsingmsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFillFieldsFromPlaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUa_tarief.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUa_tarief)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAc_naam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAc_naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAc_plaats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAc_plaats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAt_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAt_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEindPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUa_opm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUa_opm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUserLog)).BeginInit();
            this.SuspendLayout();
            // 
            // MainDataSet
            // 
            this.MainDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.plaatsing,
            this.plaatsingmsg});
            // 
            // grvPlaatsingMsg
            // 
            this.grvPlaatsingMsg.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.grvPlaatsingMsg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.grvPlaatsingMsg.GridControl = this.grdPlaatsing;
            this.grvPlaatsingMsg.Name = "grvPlaatsingMsg";
            this.grvPlaatsingMsg.OptionsDetail.AllowZoomDetail = false;
            this.grvPlaatsingMsg.OptionsDetail.ShowDetailTabs = false;
            this.grvPlaatsingMsg.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewPlaatsingMsg_RowCellStyle);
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
            gridLevelNode1.LevelTemplate = this.grvPlaatsingMsg;
            gridLevelNode1.RelationName = "RelPlaatsingMsg";
            this.grdPlaatsing.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdPlaatsing.MainView = this.grvPlaatsing;
            this.grdPlaatsing.Name = "grdPlaatsing";
            this.grdPlaatsing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPlaatsing,
            this.grvPlaatsingMsg});
            // 
            // grvPlaatsing
            // 
            this.grvPlaatsing.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coluzknaam,
            this.colua_start,
            this.colua_eind,
            this.colac_naam,
            this.colac_plaats,
            this.colua_tarief,
            this.colat_oms,
            this.colua_opm});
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
            // colua_start
            // 
            resources.ApplyResources(this.colua_start, "colua_start");
            this.colua_start.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colua_start.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colua_start.FieldName = "ua_start";
            this.colua_start.Name = "colua_start";
            this.colua_start.OptionsFilter.AllowFilter = false;
            // 
            // colua_eind
            // 
            resources.ApplyResources(this.colua_eind, "colua_eind");
            this.colua_eind.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colua_eind.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colua_eind.FieldName = "ua_eind";
            this.colua_eind.Name = "colua_eind";
            this.colua_eind.OptionsFilter.AllowFilter = false;
            // 
            // colac_naam
            // 
            resources.ApplyResources(this.colac_naam, "colac_naam");
            this.colac_naam.FieldName = "ac_naam";
            this.colac_naam.Name = "colac_naam";
            this.colac_naam.OptionsFilter.AllowFilter = false;
            // 
            // colac_plaats
            // 
            resources.ApplyResources(this.colac_plaats, "colac_plaats");
            this.colac_plaats.FieldName = "ac_plaats";
            this.colac_plaats.Name = "colac_plaats";
            this.colac_plaats.OptionsFilter.AllowFilter = false;
            // 
            // colua_tarief
            // 
            this.colua_tarief.AppearanceCell.Options.UseTextOptions = true;
            this.colua_tarief.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colua_tarief.AppearanceHeader.Options.UseTextOptions = true;
            this.colua_tarief.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colua_tarief, "colua_tarief");
            this.colua_tarief.FieldName = "ua_tarief";
            this.colua_tarief.Name = "colua_tarief";
            this.colua_tarief.OptionsFilter.AllowFilter = false;
            // 
            // colat_oms
            // 
            resources.ApplyResources(this.colat_oms, "colat_oms");
            this.colat_oms.FieldName = "at_oms";
            this.colat_oms.Name = "colat_oms";
            this.colat_oms.OptionsFilter.AllowFilter = false;
            // 
            // colua_opm
            // 
            resources.ApplyResources(this.colua_opm, "colua_opm");
            this.colua_opm.FieldName = "ua_opm";
            this.colua_opm.Name = "colua_opm";
            this.colua_opm.OptionsFilter.AllowFilter = false;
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
            // sleUa_start
            // 
            this.sleUa_start.BindByName = true;
            resources.ApplyResources(this.sleUa_start, "sleUa_start");
            this.sleUa_start.Name = "sleUa_start";
            this.sleUa_start.OurReadOnly = false;
            this.sleUa_start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleUa_start.Properties.Buttons"))))});
            this.sleUa_start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleUa_start.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleUa_start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleUa_start.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleUa_start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleUa_start.Properties.Mask.EditMask = resources.GetString("sleUa_start.Properties.Mask.EditMask");
            this.sleUa_start.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleUa_start.Properties.Mask.MaskType")));
            this.sleUa_start.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleUa_start.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleUa_start.Properties.ShowWeekNumbers = true;
            this.sleUa_start.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // txtUa_eind
            // 
            resources.ApplyResources(this.txtUa_eind, "txtUa_eind");
            this.txtUa_eind.Name = "txtUa_eind";
            // 
            // sleUa_eind
            // 
            this.sleUa_eind.BindByName = true;
            resources.ApplyResources(this.sleUa_eind, "sleUa_eind");
            this.sleUa_eind.Name = "sleUa_eind";
            this.sleUa_eind.OurReadOnly = false;
            this.sleUa_eind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleUa_eind.Properties.Buttons"))))});
            this.sleUa_eind.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleUa_eind.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleUa_eind.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleUa_eind.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleUa_eind.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleUa_eind.Properties.Mask.EditMask = resources.GetString("sleUa_eind.Properties.Mask.EditMask");
            this.sleUa_eind.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleUa_eind.Properties.Mask.MaskType")));
            this.sleUa_eind.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleUa_eind.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleUa_eind.Properties.ShowWeekNumbers = true;
            this.sleUa_eind.Enter += new System.EventHandler(this.EnterHandler);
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
            this.dataColumn11,
            this.dataColumn20,
            this.dataColumn3,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10});
            this.plaatsing.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "ua_id"}, true)});
            this.plaatsing.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn1};
            this.plaatsing.TableName = "plaatsing";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "ua_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "ua_uk_id";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "ua_ac_id";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "ua_start";
            this.dataColumn5.DataType = typeof(System.DateTime);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "ua_eind";
            this.dataColumn6.DataType = typeof(System.DateTime);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "ac_plaats";
            this.dataColumn7.DefaultValue = "";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "ua_tarief";
            this.dataColumn11.DataType = typeof(decimal);
            this.dataColumn11.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "ua_at_id";
            this.dataColumn20.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "ac_naam";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "uzknaam";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "at_oms";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "ua_opm";
            // 
            // txtMultiValueColor
            // 
            resources.ApplyResources(this.txtMultiValueColor, "txtMultiValueColor");
            this.txtMultiValueColor.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.txtMultiValueColor.Appearance.Options.UseForeColor = true;
            this.txtMultiValueColor.Name = "txtMultiValueColor";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.label17.Appearance.Options.UseForeColor = true;
            this.label17.Name = "label17";
            // 
            // sleMultiValueColor
            // 
            this.sleMultiValueColor.BindByName = false;
            resources.ApplyResources(this.sleMultiValueColor, "sleMultiValueColor");
            this.sleMultiValueColor.Name = "sleMultiValueColor";
            this.sleMultiValueColor.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.sleMultiValueColor.Properties.Appearance.Options.UseBackColor = true;
            this.sleMultiValueColor.Properties.Appearance.Options.UseTextOptions = true;
            this.sleMultiValueColor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sleMultiValueColor.Properties.AutoHeight = ((bool)(resources.GetObject("sleMultiValueColor.Properties.AutoHeight")));
            this.sleMultiValueColor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // sleColumnWillChangeColor
            // 
            this.sleColumnWillChangeColor.BindByName = false;
            resources.ApplyResources(this.sleColumnWillChangeColor, "sleColumnWillChangeColor");
            this.sleColumnWillChangeColor.Name = "sleColumnWillChangeColor";
            this.sleColumnWillChangeColor.Properties.Appearance.BackColor = System.Drawing.Color.PaleTurquoise;
            this.sleColumnWillChangeColor.Properties.Appearance.Options.UseBackColor = true;
            this.sleColumnWillChangeColor.Properties.Appearance.Options.UseTextOptions = true;
            this.sleColumnWillChangeColor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sleColumnWillChangeColor.Properties.AutoHeight = ((bool)(resources.GetObject("sleColumnWillChangeColor.Properties.AutoHeight")));
            this.sleColumnWillChangeColor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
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
            this.dataColumn29.ColumnName = "pm_ua_id";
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
            // psbFillFieldsFromPlaatsing
            // 
            resources.ApplyResources(this.psbFillFieldsFromPlaatsing, "psbFillFieldsFromPlaatsing");
            this.psbFillFieldsFromPlaatsing.Name = "psbFillFieldsFromPlaatsing";
            this.psbFillFieldsFromPlaatsing.Click += new System.EventHandler(this.psbFillFieldsFromPlaatsing_Click);
            // 
            // sleUa_tarief
            // 
            this.sleUa_tarief.BindByName = true;
            resources.ApplyResources(this.sleUa_tarief, "sleUa_tarief");
            this.sleUa_tarief.EmptyIsNull = false;
            this.sleUa_tarief.Name = "sleUa_tarief";
            this.sleUa_tarief.Properties.AutoHeight = ((bool)(resources.GetObject("sleUa_tarief.Properties.AutoHeight")));
            this.sleUa_tarief.Properties.Mask.EditMask = resources.GetString("sleUa_tarief.Properties.Mask.EditMask");
            this.sleUa_tarief.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleUa_tarief.Properties.Mask.MaskType")));
            this.sleUa_tarief.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleUa_tarief.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleUa_tarief.ZeroIsNull = false;
            this.sleUa_tarief.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // txtUa_tarief
            // 
            resources.ApplyResources(this.txtUa_tarief, "txtUa_tarief");
            this.txtUa_tarief.Name = "txtUa_tarief";
            // 
            // slbAc_naam
            // 
            this.slbAc_naam.BindByName = true;
            this.slbAc_naam.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbAc_naam, "slbAc_naam");
            this.slbAc_naam.Name = "slbAc_naam";
            this.slbAc_naam.OurReadOnly = true;
            this.slbAc_naam.Properties.AutoHeight = ((bool)(resources.GetObject("slbAc_naam.Properties.AutoHeight")));
            editorButtonImageOptions1.EnableTransparency = false;
            this.slbAc_naam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAc_naam.Properties.Buttons"))), resources.GetString("slbAc_naam.Properties.Buttons1"), ((int)(resources.GetObject("slbAc_naam.Properties.Buttons2"))), ((bool)(resources.GetObject("slbAc_naam.Properties.Buttons3"))), ((bool)(resources.GetObject("slbAc_naam.Properties.Buttons4"))), ((bool)(resources.GetObject("slbAc_naam.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbAc_naam.Properties.Buttons6"), resources.GetObject("slbAc_naam.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbAc_naam.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbAc_naam.Properties.Buttons9"))))});
            this.slbAc_naam.Properties.ReadOnly = true;
            this.slbAc_naam.SelectedId = -1;
            this.slbAc_naam.SelectedIdList = "";
            this.slbAc_naam.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbAc_naam_ButtonClick);
            this.slbAc_naam.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // txtAc_plaats
            // 
            resources.ApplyResources(this.txtAc_plaats, "txtAc_plaats");
            this.txtAc_plaats.Name = "txtAc_plaats";
            // 
            // sleAc_plaats
            // 
            this.sleAc_plaats.BindByName = true;
            resources.ApplyResources(this.sleAc_plaats, "sleAc_plaats");
            this.sleAc_plaats.Name = "sleAc_plaats";
            this.sleAc_plaats.Properties.AutoHeight = ((bool)(resources.GetObject("sleAc_plaats.Properties.AutoHeight")));
            this.sleAc_plaats.Properties.ReadOnly = true;
            this.sleAc_plaats.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // txtAc_naam
            // 
            resources.ApplyResources(this.txtAc_naam, "txtAc_naam");
            this.txtAc_naam.Name = "txtAc_naam";
            // 
            // slbAt_oms
            // 
            this.slbAt_oms.BindByName = true;
            this.slbAt_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbAt_oms, "slbAt_oms");
            this.slbAt_oms.Name = "slbAt_oms";
            this.slbAt_oms.OurReadOnly = true;
            this.slbAt_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbAt_oms.Properties.AutoHeight")));
            editorButtonImageOptions2.EnableTransparency = false;
            this.slbAt_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAt_oms.Properties.Buttons"))), resources.GetString("slbAt_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbAt_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbAt_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbAt_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbAt_oms.Properties.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("slbAt_oms.Properties.Buttons6"), resources.GetObject("slbAt_oms.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbAt_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbAt_oms.Properties.Buttons9"))))});
            this.slbAt_oms.Properties.ReadOnly = true;
            this.slbAt_oms.SelectedId = -1;
            this.slbAt_oms.SelectedIdList = "";
            this.slbAt_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbAt_oms_ButtonClick);
            this.slbAt_oms.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // psbEindPlus
            // 
            resources.ApplyResources(this.psbEindPlus, "psbEindPlus");
            this.psbEindPlus.Name = "psbEindPlus";
            this.psbEindPlus.Click += new System.EventHandler(this.psbEindPlus_Click);
            // 
            // txtUa_opm
            // 
            resources.ApplyResources(this.txtUa_opm, "txtUa_opm");
            this.txtUa_opm.Name = "txtUa_opm";
            // 
            // sleUa_opm
            // 
            this.sleUa_opm.BindByName = true;
            resources.ApplyResources(this.sleUa_opm, "sleUa_opm");
            this.sleUa_opm.Name = "sleUa_opm";
            this.sleUa_opm.Properties.AutoHeight = ((bool)(resources.GetObject("sleUa_opm.Properties.AutoHeight")));
            this.sleUa_opm.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // psbUserLog
            // 
            resources.ApplyResources(this.psbUserLog, "psbUserLog");
            this.psbUserLog.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbUserLog.ImageOptions.SvgImage")));
            this.psbUserLog.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.psbUserLog.Name = "psbUserLog";
            this.psbUserLog.Click += new System.EventHandler(this.psbUserLog_Click);
            // 
            // FormUzkAccomMultiEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbUserLog);
            this.Controls.Add(this.sleUa_opm);
            this.Controls.Add(this.txtUa_opm);
            this.Controls.Add(this.psbEindPlus);
            this.Controls.Add(this.slbAt_oms);
            this.Controls.Add(this.sleUa_tarief);
            this.Controls.Add(this.txtUa_tarief);
            this.Controls.Add(this.slbAc_naam);
            this.Controls.Add(this.txtAc_plaats);
            this.Controls.Add(this.sleAc_plaats);
            this.Controls.Add(this.txtAc_naam);
            this.Controls.Add(this.psbFillFieldsFromPlaatsing);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.sleColumnWillChangeColor);
            this.Controls.Add(this.sleMultiValueColor);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.txtGridCaption);
            this.Controls.Add(this.grdPlaatsing);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtMultiValueColor);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Controls.Add(this.txtUa_eind);
            this.Controls.Add(this.txtUa_start);
            this.Controls.Add(this.sleUa_start);
            this.Controls.Add(this.sleUa_eind);
            this.Name = "FormUzkAccomMultiEdit";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormUzkPlaatsingMultiEdit_Closing);
            this.Load += new System.EventHandler(this.FormAutoEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPlaatsingMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPlaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUa_start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUa_start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUa_start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUa_eind.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUa_eind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUa_eind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMultiValueColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMultiValueColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleColumnWillChangeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleColumnWillChangeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plaatsingmsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFillFieldsFromPlaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUa_tarief.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUa_tarief)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAc_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAc_naam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAc_plaats.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAc_plaats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAt_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAt_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEindPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUa_opm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUa_opm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUserLog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WelveVio.OurButton psbOk;
        private WelveVio.OurDateEdit sleUa_start;
        private WelveVio.OurDateEdit sleUa_eind;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn20;
        private WelveVio.OurXtraGrid grdPlaatsing;
        private System.Data.DataTable plaatsing;
        private DevExpress.XtraEditors.LabelControl txtUa_start;
        private DevExpress.XtraEditors.LabelControl txtUa_eind;
        private DevExpress.XtraEditors.LabelControl label17;
        private WelveVio.OurTextEdit sleMultiValueColor;
        private WelveVio.OurTextEdit sleColumnWillChangeColor;
        private DevExpress.XtraGrid.Columns.GridColumn coluzknaam;
        private DevExpress.XtraGrid.Columns.GridColumn colua_start;
        private DevExpress.XtraGrid.Columns.GridColumn colua_eind;
        private DevExpress.XtraGrid.Columns.GridColumn colac_naam;
        private DevExpress.XtraGrid.Columns.GridColumn colac_plaats;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPlaatsing;
        private System.Data.DataTable plaatsingmsg;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn31;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPlaatsingMsg;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Data.DataColumn dataColumn32;
        private DevExpress.XtraEditors.LabelControl txtMultiValueColor;
        private DevExpress.XtraEditors.LabelControl txtGridCaption;
        private WelveVio.OurButton psbDelete;
        private WelveVio.OurButton psbCancel;
        private WelveVio.OurButton psbNew;
        private WelveVio.OurButton psbFillFieldsFromPlaatsing;
        private DevExpress.XtraGrid.Columns.GridColumn colua_tarief;
        private WelveVio.OurTextEditNum sleUa_tarief;
        private DevExpress.XtraEditors.LabelControl txtUa_tarief;
        private WelveVio.OurButtonEdit slbAc_naam;
        private DevExpress.XtraEditors.LabelControl txtAc_plaats;
        private WelveVio.OurTextEdit sleAc_plaats;
        private DevExpress.XtraEditors.LabelControl txtAc_naam;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn colat_oms;
        private WelveVio.OurButtonEdit slbAt_oms;
        private WelveVio.OurButton psbEindPlus;
        private System.Data.DataColumn dataColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn colua_opm;
        private DevExpress.XtraEditors.LabelControl txtUa_opm;
        private WelveVio.OurTextEdit sleUa_opm;
        private WelveVio.OurButton psbUserLog;
    }
}
