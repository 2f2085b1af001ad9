namespace WelveVio;

partial class FormCalendarDateSelect
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCalendarDateSelect));
        psbCancel = new WelveVio.OurButton();
        psbOk = new WelveVio.OurButton();
        dateNavigator = new DevExpress.XtraScheduler.DateNavigator();
        ((System.ComponentModel.ISupportInitialize)MainDataSet).BeginInit();
        ((System.ComponentModel.ISupportInitialize)psbCancel).BeginInit();
        ((System.ComponentModel.ISupportInitialize)psbOk).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dateNavigator).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dateNavigator.CalendarTimeProperties).BeginInit();
        SuspendLayout();
        // 
        // psbCancel
        // 
        resources.ApplyResources(psbCancel, "psbCancel");
        psbCancel.ImageOptions.ImageIndex = (int)resources.GetObject("psbCancel.ImageOptions.ImageIndex");
        psbCancel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("psbCancel.ImageOptions.SvgImage");
        psbCancel.Name = "psbCancel";
        psbCancel.Click += psbCancel_Click;
        // 
        // psbOk
        // 
        resources.ApplyResources(psbOk, "psbOk");
        psbOk.ImageOptions.ImageIndex = (int)resources.GetObject("psbOk.ImageOptions.ImageIndex");
        psbOk.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("psbOk.ImageOptions.SvgImage");
        psbOk.Name = "psbOk";
        psbOk.Click += psbOk_Click;
        // 
        // dateNavigator
        // 
        resources.ApplyResources(dateNavigator, "dateNavigator");
        dateNavigator.CalendarTimeProperties.AccessibleDescription = resources.GetString("dateNavigator.CalendarTimeProperties.AccessibleDescription");
        dateNavigator.CalendarTimeProperties.AccessibleName = resources.GetString("dateNavigator.CalendarTimeProperties.AccessibleName");
        dateNavigator.CalendarTimeProperties.AutoHeight = (bool)resources.GetObject("dateNavigator.CalendarTimeProperties.AutoHeight");
        dateNavigator.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateNavigator.CalendarTimeProperties.Buttons")) });
        dateNavigator.CalendarTimeProperties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("dateNavigator.CalendarTimeProperties.Mask.AutoComplete");
        dateNavigator.CalendarTimeProperties.Mask.BeepOnError = (bool)resources.GetObject("dateNavigator.CalendarTimeProperties.Mask.BeepOnError");
        dateNavigator.CalendarTimeProperties.Mask.EditMask = resources.GetString("dateNavigator.CalendarTimeProperties.Mask.EditMask");
        dateNavigator.CalendarTimeProperties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("dateNavigator.CalendarTimeProperties.Mask.IgnoreMaskBlank");
        dateNavigator.CalendarTimeProperties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("dateNavigator.CalendarTimeProperties.Mask.MaskType");
        dateNavigator.CalendarTimeProperties.Mask.PlaceHolder = (char)resources.GetObject("dateNavigator.CalendarTimeProperties.Mask.PlaceHolder");
        dateNavigator.CalendarTimeProperties.Mask.SaveLiteral = (bool)resources.GetObject("dateNavigator.CalendarTimeProperties.Mask.SaveLiteral");
        dateNavigator.CalendarTimeProperties.Mask.ShowPlaceHolders = (bool)resources.GetObject("dateNavigator.CalendarTimeProperties.Mask.ShowPlaceHolders");
        dateNavigator.CalendarTimeProperties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("dateNavigator.CalendarTimeProperties.Mask.UseMaskAsDisplayFormat");
        dateNavigator.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateNavigator.CalendarTimeProperties.NullValuePrompt");
        dateNavigator.CalendarTimeProperties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject("dateNavigator.CalendarTimeProperties.NullValuePromptShowForEmptyValue");
        dateNavigator.CellPadding = new System.Windows.Forms.Padding(2);
        dateNavigator.Cursor = System.Windows.Forms.Cursors.Default;
        dateNavigator.DateTime = new System.DateTime(0L);
        dateNavigator.FirstDayOfWeek = System.DayOfWeek.Monday;
        dateNavigator.Name = "dateNavigator";
        dateNavigator.MouseDoubleClick += dateNavigator_MouseDoubleClick;
        // 
        // FormCalendarDateSelect
        // 
        AcceptButton = psbOk;
        resources.ApplyResources(this, "$this");
        Controls.Add(dateNavigator);
        Controls.Add(psbCancel);
        Controls.Add(psbOk);
        Name = "FormCalendarDateSelect";
        Load += FormDateSelect_Load;
        ((System.ComponentModel.ISupportInitialize)MainDataSet).EndInit();
        ((System.ComponentModel.ISupportInitialize)psbCancel).EndInit();
        ((System.ComponentModel.ISupportInitialize)psbOk).EndInit();
        ((System.ComponentModel.ISupportInitialize)dateNavigator.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dateNavigator).EndInit();
        ResumeLayout(false);
    }

    #endregion

    private WelveVio.OurButton psbCancel;
    private WelveVio.OurButton psbOk;
    private DevExpress.XtraScheduler.DateNavigator dateNavigator;
}
