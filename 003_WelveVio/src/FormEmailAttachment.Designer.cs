using SoltaZa;

namespace WelveVio {
  partial class FormEmailAttachment {
    /// <summary>
    ///   Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    ///   Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    ///   Required method for Designer support - do not modify
    ///   the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEmailAttachment));
      this.psbOpen = new OurButton();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.psbOk = new OurButton();
      this.psbCancel = new OurButton();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.sleDisplayName = new OurTextEdit();
      this.lblExtension = new DevExpress.XtraEditors.LabelControl();
      this.lblSourceExtension = new DevExpress.XtraEditors.LabelControl();
      this.chbConvertToPdf = new OurCheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.psbOpen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDisplayName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDisplayName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbConvertToPdf.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // psbOpen
      // 
      resources.ApplyResources(this.psbOpen, "psbOpen");
      this.psbOpen.Name = "psbOpen";
      this.psbOpen.Click += new System.EventHandler(this.psbOpen_Click);
      // 
      // labelControl1
      // 
      resources.ApplyResources(this.labelControl1, "labelControl1");
      this.labelControl1.Name = "labelControl1";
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
      // labelControl2
      // 
      resources.ApplyResources(this.labelControl2, "labelControl2");
      this.labelControl2.Name = "labelControl2";
      // 
      // sleDisplayName
      // 
      this.sleDisplayName.BindByName = true;
      resources.ApplyResources(this.sleDisplayName, "sleDisplayName");
      this.sleDisplayName.Name = "sleDisplayName";
      this.sleDisplayName.Properties.AutoHeight = ((bool)(resources.GetObject("sleDisplayName.Properties.AutoHeight")));
      this.sleDisplayName.Properties.Mask.EditMask = resources.GetString("sleDisplayName.Properties.Mask.EditMask");
      this.sleDisplayName.Properties.NullValuePrompt = resources.GetString("sleDisplayName.Properties.NullValuePrompt");
      // 
      // lblExtension
      // 
      this.lblExtension.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblExtension.Appearance.Font")));
      this.lblExtension.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.lblExtension, "lblExtension");
      this.lblExtension.Name = "lblExtension";
      // 
      // lblSourceExtension
      // 
      this.lblSourceExtension.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.lblSourceExtension, "lblSourceExtension");
      this.lblSourceExtension.Name = "lblSourceExtension";
      // 
      // chbConvertToPdf
      // 
      this.chbConvertToPdf.BindByName = false;
      resources.ApplyResources(this.chbConvertToPdf, "chbConvertToPdf");
      this.chbConvertToPdf.Name = "chbConvertToPdf";
      this.chbConvertToPdf.Properties.Caption = resources.GetString("chbConvertToPdf.Properties.Caption");
      this.chbConvertToPdf.CheckedChanged += new System.EventHandler(this.chbConvertToPdf_CheckedChanged);
      // 
      // FormEmailAttachment
      // 
      this.AcceptButton = this.psbOk;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.chbConvertToPdf);
      this.Controls.Add(this.lblSourceExtension);
      this.Controls.Add(this.lblExtension);
      this.Controls.Add(this.sleDisplayName);
      this.Controls.Add(this.labelControl2);
      this.Controls.Add(this.psbCancel);
      this.Controls.Add(this.psbOk);
      this.Controls.Add(this.labelControl1);
      this.Controls.Add(this.psbOpen);
      this.Name = "FormEmailAttachment";
      ((System.ComponentModel.ISupportInitialize)(this.psbOpen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDisplayName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleDisplayName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbConvertToPdf.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private OurButton psbOpen;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private OurButton psbOk;
    private OurButton psbCancel;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private OurTextEdit sleDisplayName;
    private DevExpress.XtraEditors.LabelControl lblExtension;
    private DevExpress.XtraEditors.LabelControl lblSourceExtension;
    private OurCheckBox chbConvertToPdf;
  }
}
