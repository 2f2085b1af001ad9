namespace Regelneef
{
  partial class FormCommStatusEdit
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
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCommStatusEdit));
      psbOk = new WelveVio.OurButton();
      psbCancel = new WelveVio.OurButton();
      sleCs_oms = new WelveVio.OurTextEdit();
      lblCs_oms = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)psbOk).BeginInit();
      ((System.ComponentModel.ISupportInitialize)psbCancel).BeginInit();
      ((System.ComponentModel.ISupportInitialize)sleCs_oms).BeginInit();
      ((System.ComponentModel.ISupportInitialize)sleCs_oms.Properties).BeginInit();
      SuspendLayout();
      // 
      // psbOk
      // 
      resources.ApplyResources(psbOk, "psbOk");
      psbOk.Name = "psbOk";
      psbOk.Click += psbOk_Click;
      // 
      // psbCancel
      // 
      resources.ApplyResources(psbCancel, "psbCancel");
      psbCancel.Name = "psbCancel";
      psbCancel.Click += psbCancel_Click;
      // 
      // sleCs_oms
      // 
      sleCs_oms.BindByName = true;
      resources.ApplyResources(sleCs_oms, "sleCs_oms");
      sleCs_oms.Name = "sleCs_oms";
      sleCs_oms.Properties.AutoHeight = (bool)resources.GetObject("sleCs_oms.Properties.AutoHeight");
      // 
      // lblCs_oms
      // 
      resources.ApplyResources(lblCs_oms, "lblCs_oms");
      lblCs_oms.Name = "lblCs_oms";
      // 
      // FormCommStatusEdit
      // 
      resources.ApplyResources(this, "$this");
      Controls.Add(sleCs_oms);
      Controls.Add(lblCs_oms);
      Controls.Add(psbCancel);
      Controls.Add(psbOk);
      Name = "FormCommStatusEdit";
      OurBeforeShow += BeforeShow;
      ((System.ComponentModel.ISupportInitialize)psbOk).EndInit();
      ((System.ComponentModel.ISupportInitialize)psbCancel).EndInit();
      ((System.ComponentModel.ISupportInitialize)sleCs_oms.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)sleCs_oms).EndInit();
      ResumeLayout(false);
      PerformLayout();

    }

    #endregion

    private DevExpress.XtraEditors.LabelControl lblCs_oms;
    private WelveVio.OurButton psbOk;
    private WelveVio.OurTextEdit sleCs_oms;
    private WelveVio.OurButton psbCancel;
  }
}
