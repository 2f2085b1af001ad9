/*
 * Shows a fixed warning with two labels and two buttons, and records the user's choice in
 * doProceed. Start sets it true and closes only this form, while Quit sets it false and ends the
 * whole application. Load resets doProceed to false, so a caller that reads it after the form
 * closes sees true only when Start was clicked.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace WelveVio
{
  public class FormDBUpdateWarning : WelveVio.FormBase {
    public bool doProceed;
    private DevExpress.XtraEditors.LabelControl label1;
    private DevExpress.XtraEditors.LabelControl label2;
    private WelveVio.OurButton psbStart;
    private WelveVio.OurButton psbQuit;
    private System.ComponentModel.IContainer components;

    public FormDBUpdateWarning() {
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

    #region Windows Form Designer generated code
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDBUpdateWarning));
      this.label1 = new DevExpress.XtraEditors.LabelControl();
      this.label2 = new DevExpress.XtraEditors.LabelControl();
      this.psbStart = new WelveVio.OurButton();
      this.psbQuit = new WelveVio.OurButton();
      ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbStart)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbQuit)).BeginInit();
      this.SuspendLayout();
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // label2
      // 
      this.label2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("label2.Appearance.Font")));
      this.label2.Appearance.ForeColor = System.Drawing.Color.Red;
      this.label2.Appearance.Options.UseFont = true;
      this.label2.Appearance.Options.UseForeColor = true;
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // psbStart
      // 
      resources.ApplyResources(this.psbStart, "psbStart");
      this.psbStart.Name = "psbStart";
      this.psbStart.Click += new System.EventHandler(this.psbStart_Click);
      // 
      // psbQuit
      // 
      resources.ApplyResources(this.psbQuit, "psbQuit");
      this.psbQuit.Name = "psbQuit";
      this.psbQuit.Click += new System.EventHandler(this.psbQuit_Click);
      // 
      // FormDBUpdateWarning
      // 
      resources.ApplyResources(this, "$this");
      this.ControlBox = false;
      this.Controls.Add(this.psbQuit);
      this.Controls.Add(this.psbStart);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormDBUpdateWarning";
      this.Load += new System.EventHandler(this.FormDBUpdateWarning_Load);
      ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbStart)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbQuit)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    private void psbStart_Click(object sender, System.EventArgs e) {
      doProceed = true;
      this.Close();
    }

    private void psbQuit_Click(object sender, System.EventArgs e) {
      doProceed = false;
      // Application.Exit shuts down the whole application instead of returning control to the code
      // that opened this dialog.
      Application.Exit();
    }

    private void FormDBUpdateWarning_Load(object sender, System.EventArgs e) {
      doProceed = false;
      this.EscapeWillCancel = false;
    }
  }
}
