namespace Regelneef
{
  partial class FormRelatedDbEdit
  {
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

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRelatedDbEdit));
      this.psbOk = new WelveVio.OurButton();
      this.psbCancel = new WelveVio.OurButton();
      this.sleRd_desc = new WelveVio.OurTextEdit();
      this.lblRd_desc = new DevExpress.XtraEditors.LabelControl();
      this.lblRd_apikey = new DevExpress.XtraEditors.LabelControl();
      this.sleRd_apikey = new WelveVio.OurTextEdit();
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRd_desc)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRd_desc.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRd_apikey)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRd_apikey.Properties)).BeginInit();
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
      // sleRd_desc
      // 
      this.sleRd_desc.BindByName = true;
      resources.ApplyResources(this.sleRd_desc, "sleRd_desc");
      this.sleRd_desc.Name = "sleRd_desc";
      this.sleRd_desc.Properties.AutoHeight = ((bool)(resources.GetObject("sleRd_desc.Properties.AutoHeight")));
      this.sleRd_desc.Properties.MaskSettings.Set("mask", null);
      this.sleRd_desc.Properties.NullValuePrompt = resources.GetString("sleRd_desc.Properties.NullValuePrompt");
      // 
      // lblRd_desc
      // 
      resources.ApplyResources(this.lblRd_desc, "lblRd_desc");
      this.lblRd_desc.Name = "lblRd_desc";
      // 
      // lblRd_apikey
      // 
      resources.ApplyResources(this.lblRd_apikey, "lblRd_apikey");
      this.lblRd_apikey.Name = "lblRd_apikey";
      // 
      // sleRd_apikey
      // 
      this.sleRd_apikey.BindByName = true;
      resources.ApplyResources(this.sleRd_apikey, "sleRd_apikey");
      this.sleRd_apikey.Name = "sleRd_apikey";
      this.sleRd_apikey.Properties.AutoHeight = ((bool)(resources.GetObject("sleRd_apikey.Properties.AutoHeight")));
      this.sleRd_apikey.Properties.MaskSettings.Set("mask", null);
      this.sleRd_apikey.Properties.NullValuePrompt = resources.GetString("sleRd_apikey.Properties.NullValuePrompt");
      // 
      // FormRelatedDbEdit
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.sleRd_apikey);
      this.Controls.Add(this.lblRd_apikey);
      this.Controls.Add(this.lblRd_desc);
      this.Controls.Add(this.sleRd_desc);
      this.Controls.Add(this.psbCancel);
      this.Controls.Add(this.psbOk);
      this.Name = "FormRelatedDbEdit";
      this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRd_desc.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRd_desc)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRd_apikey.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRd_apikey)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
