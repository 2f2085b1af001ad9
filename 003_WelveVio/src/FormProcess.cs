/*
 * Shows a small topmost tool window with a read-only centred message and a cancel button while
 * work runs elsewhere on the UI thread.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace WelveVio
{
  public class FormProcess : FormBase
  {
    private OurPanel panel1;
    private OurTextEdit sleMessage;
    private OurButton psbCancel;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public FormProcess()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProcess));
      this.psbCancel = new WelveVio.OurButton();
      this.sleMessage = new WelveVio.OurTextEdit();
      ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleMessage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleMessage.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // psbCancel
      // 
      resources.ApplyResources(this.psbCancel, "psbCancel");
      this.psbCancel.Name = "psbCancel";
      this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
      // 
      // sleMessage
      // 
      this.sleMessage.BindByName = false;
      resources.ApplyResources(this.sleMessage, "sleMessage");
      this.sleMessage.Name = "sleMessage";
      this.sleMessage.Properties.Appearance.Options.UseTextOptions = true;
      this.sleMessage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.sleMessage.Properties.AutoHeight = ((bool)(resources.GetObject("sleMessage.Properties.AutoHeight")));
      this.sleMessage.Properties.Mask.EditMask = resources.GetString("sleMessage.Properties.Mask.EditMask");
      this.sleMessage.Properties.NullValuePrompt = resources.GetString("sleMessage.Properties.NullValuePrompt");
      this.sleMessage.Properties.ReadOnly = true;
      // 
      // FormProcess
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.sleMessage);
      this.Controls.Add(this.psbCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormProcess";
      this.ShowIcon = false;
      this.TopMost = true;
      this.OurAfterShow += new WelveVio.FormBase.OurAfterShowEventHandler(this.FormProcess_OurAfterShow);
      this.Load += new System.EventHandler(this.FormDateSelect_Load);
      ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleMessage.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleMessage)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    private void FormDateSelect_Load(object sender, System.EventArgs e)
    {
      this.Icon = LibClass.Instance.FormAppShellInstance.Icon;
      // Set on load, together with the icon copied from the application shell form.
      this.PreventAutoModal = true;
    }
  
    /// <summary>
    /// Pumps the message queue after each change so the new text paints while the caller keeps the
    /// UI thread busy.
    /// </summary>
    public string Message 
    { 
      set 
      {
        this.sleMessage.Text = value;
        Application.DoEvents();
      } 
    }

    /// <summary>
    /// Exposed so callers can hide or reconfigure the button.
    /// </summary>
    public OurButton PsbCancel
    {
      get { return psbCancel; }
    }

    /// <summary>
    /// Only closes this form; any work in progress is not signalled here.
    /// </summary>
    private void psbCancel_Click(object sender, System.EventArgs e)
    {
      this.Close();
    }

    private void FormProcess_OurAfterShow(object sender, System.EventArgs e)
    {
      // Processes pending paint messages once the form has been shown.
      Application.DoEvents();
    }

  }
}
