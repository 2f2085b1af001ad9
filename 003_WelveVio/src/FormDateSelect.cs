/*
 * Asks the user for one date or a from/to pair. Callers set TextDate, Date1, Date2 and OnlyDate1
 * before showing the form and read Date1 and Date2 afterwards. Load clears any date equal to
 * DateTime.MinValue, so that editor shows empty. OK sets SelectionIsMade and closes only when
 * DoValidate passes, and Cancel closes without setting it. Validation needs a non-blank first date
 * and, unless OnlyDate1 is set, a non-blank second date that is not earlier than the first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils;
using System;
using System.Windows.Forms;

namespace WelveVio
{
  public class FormDateSelect : WelveVio.FormBase {

    private bool onlyDate1;
    private WelveVio.OurDateEdit sleDate1;
    private WelveVio.OurDateEdit sleDate2;
    private DevExpress.XtraEditors.LabelControl txtDate;
    private WelveVio.OurButton psbCancel;
    private WelveVio.OurButton psbOk;
    private System.ComponentModel.IContainer components;

    public FormDateSelect() {
      InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      if( disposing ) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    public string TextDate {
      set { txtDate.Text = value; }
    }
    public System.DateTime Date1 {
      get { return sleDate1.DateTime; }
      set { sleDate1.EditValue = value; }
    }
    public System.DateTime Date2 {
      get { return sleDate2.DateTime; }
      set { sleDate2.EditValue = value; }
    }
    /// <summary>
    /// Setting this true hides the second editor, and setting it false later does not show it
    /// again. While it is true, DoValidate skips every check on the second date.
    /// </summary>
    public bool OnlyDate1 {
      get { return onlyDate1; }
      set { 
        onlyDate1 = value;
        if (onlyDate1) {
          sleDate2.Visible = false;
        }
      }
    }

    #region Windows Form Designer generated code
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDateSelect));
      this.txtDate = new DevExpress.XtraEditors.LabelControl();
      this.sleDate1 = new WelveVio.OurDateEdit();
      this.sleDate2 = new WelveVio.OurDateEdit();
      this.psbCancel = new WelveVio.OurButton();
      this.psbOk = new WelveVio.OurButton();
      ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDate1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDate1.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDate1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDate2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDate2.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDate2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
      this.SuspendLayout();
      // 
      // txtDate
      // 
      resources.ApplyResources(this.txtDate, "txtDate");
      this.txtDate.Name = "txtDate";
      // 
      // sleDate1
      // 
      this.sleDate1.BindByName = true;
      resources.ApplyResources(this.sleDate1, "sleDate1");
      this.sleDate1.Name = "sleDate1";
      this.sleDate1.OurReadOnly = false;
      this.sleDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleDate1.Properties.Buttons"))))});
      this.sleDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.sleDate1.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("sleDate1.Properties.CalendarTimeProperties.NullValuePrompt");
      this.sleDate1.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
      this.sleDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.sleDate1.Properties.EditFormat.FormatString = "dd-MM-yyyy";
      this.sleDate1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.sleDate1.Properties.Mask.EditMask = resources.GetString("sleDate1.Properties.Mask.EditMask");
      this.sleDate1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleDate1.Properties.Mask.MaskType")));
      this.sleDate1.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
      this.sleDate1.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
      this.sleDate1.Properties.NullValuePrompt = resources.GetString("sleDate1.Properties.NullValuePrompt");
      this.sleDate1.Properties.ShowWeekNumbers = true;
      // 
      // sleDate2
      // 
      this.sleDate2.BindByName = true;
      resources.ApplyResources(this.sleDate2, "sleDate2");
      this.sleDate2.Name = "sleDate2";
      this.sleDate2.OurReadOnly = false;
      this.sleDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleDate2.Properties.Buttons"))))});
      this.sleDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.sleDate2.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("sleDate2.Properties.CalendarTimeProperties.NullValuePrompt");
      this.sleDate2.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
      this.sleDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.sleDate2.Properties.EditFormat.FormatString = "dd-MM-yyyy";
      this.sleDate2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.sleDate2.Properties.Mask.EditMask = resources.GetString("sleDate2.Properties.Mask.EditMask");
      this.sleDate2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleDate2.Properties.Mask.MaskType")));
      this.sleDate2.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
      this.sleDate2.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
      this.sleDate2.Properties.NullValuePrompt = resources.GetString("sleDate2.Properties.NullValuePrompt");
      this.sleDate2.Properties.ShowWeekNumbers = true;
      // 
      // psbCancel
      // 
      resources.ApplyResources(this.psbCancel, "psbCancel");
      this.psbCancel.Name = "psbCancel";
      this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
      // 
      // psbOk
      // 
      resources.ApplyResources(this.psbOk, "psbOk");
      this.psbOk.Name = "psbOk";
      this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
      // 
      // FormDateSelect
      // 
      this.AcceptButton = this.psbOk;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.psbCancel);
      this.Controls.Add(this.psbOk);
      this.Controls.Add(this.txtDate);
      this.Controls.Add(this.sleDate1);
      this.Controls.Add(this.sleDate2);
      this.Name = "FormDateSelect";
      this.Load += new System.EventHandler(this.FormDateSelect_Load);
      ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDate1.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDate1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDate1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDate2.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDate2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDate2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    private void FormDateSelect_Load(object sender, System.EventArgs e) {
      this.Icon = WelveVio.LibClass.Instance.FormAppShellInstance.Icon;
      // A date passed in as DateTime.MinValue is shown as a blank editor instead of as that value.
      if ((System.DateTime) sleDate1.EditValue == System.DateTime.MinValue) {
        sleDate1.EditValue= null;
      }
      if ((System.DateTime) sleDate2.EditValue == System.DateTime.MinValue) {
        sleDate2.EditValue = null;
      }
    }

    private void psbOk_Click(object sender, System.EventArgs e) {
      if (this.DoValidate()) {
        SelectionIsMade = true; 
        this.Close();
      }
    }

    private void psbCancel_Click(object sender, System.EventArgs e) {
      this.Close();
    }

    private bool DoValidate() {
      bool result = true;

      if (result) {
        if (sleDate1.Text.Trim() == "") {
          sleDate1.Focus();
          result = false;
        }
      }
      if (!OnlyDate1) {
        if (result) {
          if (sleDate2.Text.Trim() == "") {
            sleDate2.Focus();
            result = false;
          }
        }
        if (result) {
          // Equal dates pass. Only a second date strictly before the first fails, and focus then
          // moves to the second editor.
          if (sleDate2.DateTime < sleDate1.DateTime) {
            sleDate2.Focus();
            result = false;
          }
        }
      }
      return result;
    }
  }
}
