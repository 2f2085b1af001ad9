/*
 * Dialog for editing one sort column of a report. The caller fills fieldList, IsExcel, InsertMode
 * and the Ro_ properties, BeforeShow copies them into the controls, and psbOk_Click validates the
 * input and writes the edited values back into the same properties before setting SelectionIsMade
 * and closing. For Excel output it also offers a grouping type and a row count, and the row count
 * is enabled only for the two row-based grouping types. Outside Excel those controls are hidden
 * and the grouping properties are left as they are. Cancelling writes nothing back.
 */
namespace WelveVio
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using SoltaZa;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public class FormRepOrderEdit : FormBase2
    {
        private IContainer components;
        private LabelControl label1;
        private OurButton psbOk;
        private LabelControl label2;
        private Panel panel1;
        private RadioButton rdbOrderOplopend;
        private RadioButton rdbOrderAflopend;
        private OurLookUpEdit cmbBaseRepField;
        private LabelControl lblGroupType;
        private OurSpinEdit sleRows;
        private LabelControl lblRows;
        private OurComboBoxEdit cmbGroupType;
        private OurButton psbCancel;
        /// <summary>
        /// Items bound to the column lookup through their Value and Text members; this must be set
        /// before the form is shown.
        /// </summary>
        public List<SBListItem> fieldList { get; set; }
        public bool IsExcel { get; set; }
        /// <summary>
        /// Id of the chosen column, matched against the lookup's Value member; it is -1 by default.
        /// </summary>
        public int Ro_bf_id { get; set; }
        public bool Ro_ascending { get; set; }
        public bool InsertMode { get; set; }
        public string Bf_naam { get; set; }
        /// <summary>
        /// Position in the five group-type entries added by FillCmbGroupType, so 0 to 4; positions
        /// 3 and 4 need a row count.
        /// </summary>
        public int Ro_grouptype { get; set; }
        /// <summary>
        /// Row count for row-based grouping; the spin editor caps it at 50, and psbOk_Click stores
        /// 0 when the editor is disabled.
        /// </summary>
        public int Ro_rows { get; set; }

        public FormRepOrderEdit()
        {
            //  Initialize all UI elements on the form.
            this.InitializeComponent();

            //  Set default values for the form fields.
            this.Ro_bf_id = -1;
            this.Ro_ascending = true;
            this.InsertMode = false;
            this.Bf_naam = "";
            this.Ro_grouptype = 0;
            this.Ro_rows = 0;

            this.UserPermString = "FORMREP";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelveVio.FormRepOrderEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbOrderOplopend = new System.Windows.Forms.RadioButton();
            this.rdbOrderAflopend = new System.Windows.Forms.RadioButton();
            this.cmbBaseRepField = new WelveVio.OurLookUpEdit();
            this.lblGroupType = new DevExpress.XtraEditors.LabelControl();
            this.sleRows = new WelveVio.OurSpinEdit();
            this.lblRows = new DevExpress.XtraEditors.LabelControl();
            this.cmbGroupType = new WelveVio.OurComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBaseRepField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBaseRepField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // psbOk
            // 
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.ImageOptions.ImageIndex = ((int)(resources.GetObject("psbOk.ImageOptions.ImageIndex")));
            this.psbOk.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbOk.ImageOptions.SvgImage")));
            this.psbOk.Name = "psbOk";
            this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
            // 
            // psbCancel
            // 
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.ImageOptions.ImageIndex = ((int)(resources.GetObject("psbCancel.ImageOptions.ImageIndex")));
            this.psbCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbCancel.ImageOptions.SvgImage")));
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.rdbOrderOplopend);
            this.panel1.Controls.Add(this.rdbOrderAflopend);
            this.panel1.Name = "panel1";
            // 
            // rdbOrderOplopend
            // 
            resources.ApplyResources(this.rdbOrderOplopend, "rdbOrderOplopend");
            this.rdbOrderOplopend.Checked = true;
            this.rdbOrderOplopend.Name = "rdbOrderOplopend";
            this.rdbOrderOplopend.TabStop = true;
            // 
            // rdbOrderAflopend
            // 
            resources.ApplyResources(this.rdbOrderAflopend, "rdbOrderAflopend");
            this.rdbOrderAflopend.Name = "rdbOrderAflopend";
            // 
            // cmbBaseRepField
            // 
            resources.ApplyResources(this.cmbBaseRepField, "cmbBaseRepField");
            this.cmbBaseRepField.Name = "cmbBaseRepField";
            this.cmbBaseRepField.OurReadOnly = false;
            this.cmbBaseRepField.PopupWidthSameAsControlWidth = true;
            this.cmbBaseRepField.Properties.AccessibleDescription = resources.GetString("cmbBaseRepField.Properties.AccessibleDescription");
            this.cmbBaseRepField.Properties.AccessibleName = resources.GetString("cmbBaseRepField.Properties.AccessibleName");
            this.cmbBaseRepField.Properties.AutoHeight = ((bool)(resources.GetObject("cmbBaseRepField.Properties.AutoHeight")));
            this.cmbBaseRepField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbBaseRepField.Properties.Buttons"))))});
            this.cmbBaseRepField.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("cmbBaseRepField.Properties.Columns"), resources.GetString("cmbBaseRepField.Properties.Columns1"), ((int)(resources.GetObject("cmbBaseRepField.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("cmbBaseRepField.Properties.Columns3"))), resources.GetString("cmbBaseRepField.Properties.Columns4"), ((bool)(resources.GetObject("cmbBaseRepField.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbBaseRepField.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("cmbBaseRepField.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("cmbBaseRepField.Properties.Columns8"))))});
            this.cmbBaseRepField.Properties.DropDownRows = 20;
            this.cmbBaseRepField.Properties.NullValuePrompt = resources.GetString("cmbBaseRepField.Properties.NullValuePrompt");
            this.cmbBaseRepField.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbBaseRepField.Properties.NullValuePromptShowForEmptyValue")));
            this.cmbBaseRepField.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbBaseRepField.Properties.PopupSizeable = false;
            this.cmbBaseRepField.Properties.PopupWidth = 100;
            this.cmbBaseRepField.Properties.ShowFooter = false;
            this.cmbBaseRepField.Properties.ShowHeader = false;
            // 
            // lblGroupType
            // 
            resources.ApplyResources(this.lblGroupType, "lblGroupType");
            this.lblGroupType.Name = "lblGroupType";
            // 
            // sleRows
            // 
            resources.ApplyResources(this.sleRows, "sleRows");
            this.sleRows.BindByName = false;
            this.sleRows.Name = "sleRows";
            this.sleRows.Properties.AccessibleDescription = resources.GetString("sleRows.Properties.AccessibleDescription");
            this.sleRows.Properties.AccessibleName = resources.GetString("sleRows.Properties.AccessibleName");
            this.sleRows.Properties.AutoHeight = ((bool)(resources.GetObject("sleRows.Properties.AutoHeight")));
            this.sleRows.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleRows.Properties.IsFloatValue = false;
            this.sleRows.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("sleRows.Properties.Mask.AutoComplete")));
            this.sleRows.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("sleRows.Properties.Mask.BeepOnError")));
            this.sleRows.Properties.Mask.EditMask = resources.GetString("sleRows.Properties.Mask.EditMask");
            this.sleRows.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("sleRows.Properties.Mask.IgnoreMaskBlank")));
            this.sleRows.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleRows.Properties.Mask.MaskType")));
            this.sleRows.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("sleRows.Properties.Mask.PlaceHolder")));
            this.sleRows.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("sleRows.Properties.Mask.SaveLiteral")));
            this.sleRows.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("sleRows.Properties.Mask.ShowPlaceHolders")));
            this.sleRows.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleRows.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleRows.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.sleRows.Properties.NullValuePrompt = resources.GetString("sleRows.Properties.NullValuePrompt");
            this.sleRows.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("sleRows.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // lblRows
            // 
            resources.ApplyResources(this.lblRows, "lblRows");
            this.lblRows.Name = "lblRows";
            // 
            // cmbGroupType
            // 
            resources.ApplyResources(this.cmbGroupType, "cmbGroupType");
            this.cmbGroupType.BindByName = false;
            this.cmbGroupType.Name = "cmbGroupType";
            this.cmbGroupType.Properties.AccessibleDescription = resources.GetString("cmbGroupType.Properties.AccessibleDescription");
            this.cmbGroupType.Properties.AccessibleName = resources.GetString("cmbGroupType.Properties.AccessibleName");
            this.cmbGroupType.Properties.AutoHeight = ((bool)(resources.GetObject("cmbGroupType.Properties.AutoHeight")));
            this.cmbGroupType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbGroupType.Properties.Buttons"))))});
            this.cmbGroupType.Properties.NullValuePrompt = resources.GetString("cmbGroupType.Properties.NullValuePrompt");
            this.cmbGroupType.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbGroupType.Properties.NullValuePromptShowForEmptyValue")));
            this.cmbGroupType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGroupType.SelectedIndexChanged += new System.EventHandler(this.cmbGroupType_SelectedIndexChanged);
            // 
            // FormRepOrderEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.sleRows);
            this.Controls.Add(this.lblRows);
            this.Controls.Add(this.cmbGroupType);
            this.Controls.Add(this.lblGroupType);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmbBaseRepField);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormRepOrderEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbBaseRepField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBaseRepField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await this.Cancel();
        }

        private Task BeforeShow(object sender, EventArgs e)
        {
            this.Icon = LibClass.Instance.FormAppShellInstance.Icon;
            this.BroadcastString = "";

            if (this.IsExcel)
            {
                // The list is filled first so that the stored index has an entry to point at.
                this.FillCmbGroupType();
                this.cmbGroupType.SelectedIndex = this.Ro_grouptype;
                this.sleRows.Value= this.Ro_rows;
            }
            else
            {
                this.lblGroupType.Visible = false;
                this.cmbGroupType.Visible = false;
                this.lblRows.Visible = false;
                this.sleRows.Visible = false;
            }

            this.cmbBaseRepField.Properties.DataSource = this.fieldList;
            this.cmbBaseRepField.Properties.ValueMember = "Value";
            this.cmbBaseRepField.Properties.DisplayMember = "Text";


            this.cmbBaseRepField.EditValue = this.Ro_bf_id;
            this.rdbOrderOplopend.Checked = this.Ro_ascending;
            this.rdbOrderAflopend.Checked = !this.Ro_ascending;

            if (InsertMode)
            {
                this.Text = StringFactory.Invoeren(WelveVioStrings.FormRepOrderEdit_sorteringskolom);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(WelveVioStrings.FormRepOrderEdit_sorteringskolom);
            }

            // Called here because the row editor's enabled state depends on the group type just
            // loaded; outside Excel it does nothing.
            this.CheckGroupTypeControls();

            return Task.FromResult<object>(null);
        }

        private void FillCmbGroupType()
        {
            // The order of these entries matters: each entry's position is the stored group-type
            // number, and CheckGroupTypeControls treats positions 3 and 4 as row-based.
            string stringM_GroupType_None = WelveVioStrings.FormRepOrderEdit_GeenGroepering;
            string stringM_GroupType_Start = WelveVioStrings.FormRepOrderEdit_NieuweGroepWit;
            string stringM_GroupType_End = WelveVioStrings.FormRepOrderEdit_NieuweGroepEinde;
            string stringM_GroupType_Rows = WelveVioStrings.FormRepOrderEdit_NieuweGroepRijen;
            string stringM_GroupType_Rows_Half_End = WelveVioStrings.FormRepOrderEdit_NieuweGroepRijenEnEinde;

            this.cmbGroupType.Properties.Items.Clear();
            this.cmbGroupType.Properties.Items.AddRange(new object[]{ stringM_GroupType_None, stringM_GroupType_Start,
                                                                        stringM_GroupType_End, stringM_GroupType_Rows,
                                                                        stringM_GroupType_Rows_Half_End });
        }

        private void psbOk_Click(object sender, EventArgs e)
        {
            if (this.ValidateRecord())
            {
                this.Ro_bf_id = OF.ConvertToInt32(this.cmbBaseRepField.EditValue);
                this.Ro_ascending = this.rdbOrderOplopend.Checked;
                this.Bf_naam = this.cmbBaseRepField.Text;

                if (this.IsExcel)
                {
                    this.Ro_grouptype = this.cmbGroupType.SelectedIndex;
                    int rows = 0;
                    // A disabled row editor (group types 0 to 2) stores 0, whatever value it still
                    // shows.
                    if (this.sleRows.Enabled)
                    {
                        rows = OF.ConvertToInt32(this.sleRows.Value);
                    }
                    this.Ro_rows = rows;
                }

                this.SelectionIsMade = true;

                this.Close();
            }
        }

        protected bool ValidateRecord()
        {
            bool valid = true;

            // An empty lookup text means no column was picked; the message uses the form caption
            // as its title, and focus returns to the lookup.
            if (this.cmbBaseRepField.Text.Length == 0)
            {
                valid = false;
                OF.InfoBox(this.Text, WelveVioStrings.FormRepOrderEdit_GeenKolomGekozen);
                this.cmbBaseRepField.Focus();
            }

            if (valid && this.IsExcel)
            {
                // The row check applies only while the editor is enabled, that is for group type 3
                // or 4; for example, group type 3 with 0 rows is rejected and the form stays open.
                if (this.sleRows.Enabled && this.sleRows.Value == 0)
                {
                    valid = false;
                    OF.InfoBox(this.Text, WelveVioStrings.FormRepOrderEdit_OngeldigAantalRijen);
                    this.sleRows.Focus();
                }

            }

            return valid;
        }

        private void cmbGroupType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CheckGroupTypeControls();
        }

        private void CheckGroupTypeControls()
        {
            if (this.IsExcel)
            {
                bool enabled = false;
                // With no group type selected, the row editor stays disabled.
                if (this.cmbGroupType.EditValue != null)
                {
                    if (this.cmbGroupType.SelectedIndex == 3 || this.cmbGroupType.SelectedIndex == 4)
                    {
                        enabled = true;
                    }
                }
                this.sleRows.Enabled = enabled;
            }
        }
    }
}
