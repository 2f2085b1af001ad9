using WelveVio;

namespace Regelneef;

partial class FormPlaatsingSchemaSelect
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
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
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlaatsingSchemaSelect));
            this.psbCancel = new WelveVio.OurButton();
            this.psbOk = new WelveVio.OurButton();
            this.lblAu_fi_id = new DevExpress.XtraEditors.LabelControl();
            this.cmbPs_id = new WelveVio.OurLookUpEdit();
            this.sleStartDate = new WelveVio.OurDateEdit();
            this.lblLeasePeriode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblAantal = new DevExpress.XtraEditors.LabelControl();
            this.lblInfoApply = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabApply = new DevExpress.XtraTab.XtraTabPage();
            this.tabRemove = new DevExpress.XtraTab.XtraTabPage();
            this.lblRemoveInfo = new DevExpress.XtraEditors.LabelControl();
            this.psbRemove = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPs_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPs_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabApply.SuspendLayout();
            this.tabRemove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbRemove)).BeginInit();
            this.SuspendLayout();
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
            // lblAu_fi_id
            // 
            resources.ApplyResources(this.lblAu_fi_id, "lblAu_fi_id");
            this.lblAu_fi_id.Name = "lblAu_fi_id";
            // 
            // cmbPs_id
            // 
            resources.ApplyResources(this.cmbPs_id, "cmbPs_id");
            this.cmbPs_id.Name = "cmbPs_id";
            this.cmbPs_id.OurReadOnly = false;
            this.cmbPs_id.PopupWidthSameAsControlWidth = true;
            this.cmbPs_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPs_id.Properties.Buttons")))});
            this.cmbPs_id.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbPs_id.Properties.PopupWidth = 100;
            this.cmbPs_id.Properties.ShowHeader = false;
            this.cmbPs_id.Properties.SortColumnIndex = -1;
            // 
            // sleStartDate
            // 
            this.sleStartDate.BindByName = true;
            resources.ApplyResources(this.sleStartDate, "sleStartDate");
            this.sleStartDate.Name = "sleStartDate";
            this.sleStartDate.OurReadOnly = false;
            this.sleStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleStartDate.Properties.Buttons")))});
            this.sleStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleStartDate.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleStartDate.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleStartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleStartDate.Properties.Mask.EditMask = resources.GetString("sleStartDate.Properties.Mask.EditMask");
            this.sleStartDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleStartDate.Properties.Mask.MaskType")));
            this.sleStartDate.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.sleStartDate.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.sleStartDate.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.sleStartDate.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleStartDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleStartDate.Properties.ShowWeekNumbers = true;
            // 
            // lblLeasePeriode
            // 
            resources.ApplyResources(this.lblLeasePeriode, "lblLeasePeriode");
            this.lblLeasePeriode.Name = "lblLeasePeriode";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // lblAantal
            // 
            this.lblAantal.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblAantal.Appearance.Font")));
            this.lblAantal.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblAantal, "lblAantal");
            this.lblAantal.Name = "lblAantal";
            // 
            // lblInfoApply
            // 
            resources.ApplyResources(this.lblInfoApply, "lblInfoApply");
            this.lblInfoApply.Name = "lblInfoApply";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl1.AppearancePage.Header.Font")));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabApply;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabApply,
            this.tabRemove});
            // 
            // tabApply
            // 
            this.tabApply.Controls.Add(this.cmbPs_id);
            this.tabApply.Controls.Add(this.lblInfoApply);
            this.tabApply.Controls.Add(this.lblLeasePeriode);
            this.tabApply.Controls.Add(this.sleStartDate);
            this.tabApply.Controls.Add(this.psbOk);
            this.tabApply.Controls.Add(this.lblAu_fi_id);
            this.tabApply.Name = "tabApply";
            resources.ApplyResources(this.tabApply, "tabApply");
            // 
            // tabRemove
            // 
            this.tabRemove.Controls.Add(this.lblRemoveInfo);
            this.tabRemove.Controls.Add(this.psbRemove);
            this.tabRemove.Name = "tabRemove";
            resources.ApplyResources(this.tabRemove, "tabRemove");
            // 
            // lblRemoveInfo
            // 
            resources.ApplyResources(this.lblRemoveInfo, "lblRemoveInfo");
            this.lblRemoveInfo.Name = "lblRemoveInfo";
            // 
            // psbRemove
            // 
            resources.ApplyResources(this.psbRemove, "psbRemove");
            this.psbRemove.Name = "psbRemove";
            this.psbRemove.Click += new System.EventHandler(this.psbRemove_Click);
            // 
            // FormPlaatsingSchemaSelect
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.lblAantal);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.psbCancel);
            this.Name = "FormPlaatsingSchemaSelect";
            this.Load += new System.EventHandler(this.FormPlaatsingSchemaSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPs_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPs_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabApply.ResumeLayout(false);
            this.tabApply.PerformLayout();
            this.tabRemove.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbRemove)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

    private DevExpress.XtraEditors.LabelControl lblAu_fi_id;
    private OurLookUpEdit cmbPs_id;
    private OurDateEdit sleStartDate;
    private DevExpress.XtraEditors.LabelControl lblLeasePeriode;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl lblAantal;
    private DevExpress.XtraEditors.LabelControl lblInfoApply;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage tabApply;
    private DevExpress.XtraTab.XtraTabPage tabRemove;
    private OurButton psbRemove;
    private DevExpress.XtraEditors.LabelControl lblRemoveInfo;
}
