namespace Regelneef
{
  partial class FormActieCatEdit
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormActieCatEdit));
      this.psbOk = new WelveVio.OurButton();
      this.psbCancel = new WelveVio.OurButton();
      this.sleCt_oms = new WelveVio.OurTextEdit();
      this.lblCt_oms = new DevExpress.XtraEditors.LabelControl();
      this.sleCt_omsEn = new WelveVio.OurTextEdit();
      this.lblCt_omsEn = new DevExpress.XtraEditors.LabelControl();
      this.lblCt_at_id = new DevExpress.XtraEditors.LabelControl();
      this.cmbCt_at_id = new WelveVio.OurLookUpEdit();
      this.psbForeColor = new WelveVio.OurButton();
      this.lblForeColor = new DevExpress.XtraEditors.LabelControl();
      this.label3 = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleCt_oms)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleCt_oms.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleCt_omsEn)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleCt_omsEn.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbCt_at_id)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbCt_at_id.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbForeColor)).BeginInit();
      this.SuspendLayout();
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
      // sleCt_oms
      // 
      this.sleCt_oms.BindByName = true;
      resources.ApplyResources(this.sleCt_oms, "sleCt_oms");
      this.sleCt_oms.Name = "sleCt_oms";
      this.sleCt_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleCt_oms.Properties.AutoHeight")));
      this.sleCt_oms.Properties.MaskSettings.Set("mask", null);
      this.sleCt_oms.Properties.NullValuePrompt = resources.GetString("sleCt_oms.Properties.NullValuePrompt");
      // 
      // lblCt_oms
      // 
      resources.ApplyResources(this.lblCt_oms, "lblCt_oms");
      this.lblCt_oms.Name = "lblCt_oms";
      // 
      // sleCt_omsEn
      // 
      this.sleCt_omsEn.BindByName = true;
      resources.ApplyResources(this.sleCt_omsEn, "sleCt_omsEn");
      this.sleCt_omsEn.Name = "sleCt_omsEn";
      this.sleCt_omsEn.Properties.AutoHeight = ((bool)(resources.GetObject("sleCt_omsEn.Properties.AutoHeight")));
      this.sleCt_omsEn.Properties.MaskSettings.Set("mask", null);
      this.sleCt_omsEn.Properties.NullValuePrompt = resources.GetString("sleCt_omsEn.Properties.NullValuePrompt");
      // 
      // lblCt_omsEn
      // 
      resources.ApplyResources(this.lblCt_omsEn, "lblCt_omsEn");
      this.lblCt_omsEn.Name = "lblCt_omsEn";
      // 
      // lblCt_at_id
      // 
      resources.ApplyResources(this.lblCt_at_id, "lblCt_at_id");
      this.lblCt_at_id.Name = "lblCt_at_id";
      // 
      // cmbCt_at_id
      // 
      resources.ApplyResources(this.cmbCt_at_id, "cmbCt_at_id");
      this.cmbCt_at_id.Name = "cmbCt_at_id";
      this.cmbCt_at_id.OurReadOnly = false;
      this.cmbCt_at_id.PopupWidthSameAsControlWidth = true;
      this.cmbCt_at_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbCt_at_id.Properties.Buttons"))))});
      this.cmbCt_at_id.Properties.DropDownRows = 4;
      this.cmbCt_at_id.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
      this.cmbCt_at_id.Properties.PopupWidth = 100;
      this.cmbCt_at_id.Properties.ShowHeader = false;
      // 
      // psbForeColor
      // 
      this.psbForeColor.Appearance.Options.UseTextOptions = true;
      this.psbForeColor.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
      resources.ApplyResources(this.psbForeColor, "psbForeColor");
      this.psbForeColor.Name = "psbForeColor";
      this.psbForeColor.Click += new System.EventHandler(this.psbForeColor_Click);
      // 
      // lblForeColor
      // 
      this.lblForeColor.Appearance.BackColor = System.Drawing.Color.White;
      this.lblForeColor.Appearance.Options.UseBackColor = true;
      resources.ApplyResources(this.lblForeColor, "lblForeColor");
      this.lblForeColor.Name = "lblForeColor";
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // FormActieCatEdit
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.psbForeColor);
      this.Controls.Add(this.lblForeColor);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.cmbCt_at_id);
      this.Controls.Add(this.lblCt_at_id);
      this.Controls.Add(this.lblCt_omsEn);
      this.Controls.Add(this.sleCt_omsEn);
      this.Controls.Add(this.lblCt_oms);
      this.Controls.Add(this.sleCt_oms);
      this.Controls.Add(this.psbCancel);
      this.Controls.Add(this.psbOk);
      this.Name = "FormActieCatEdit";
      this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleCt_oms.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleCt_oms)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleCt_omsEn.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleCt_omsEn)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbCt_at_id.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbCt_at_id)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbForeColor)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
