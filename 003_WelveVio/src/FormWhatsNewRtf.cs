/*
 * Shows a read-only rich-text document in a dialog, loaded from the file path held in DisplayFile.
 * DisplayFile is only read in the Load handler, so it must be set before the form is shown. On
 * load the form copies the application shell's icon, positions itself, and loads the file under an
 * hourglass if the file exists. The form's one button closes it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.IO;
using DevExpress.XtraEditors.Repository;

namespace WelveVio
{
  /// <summary>
  /// Summary description for FormWhatsNew.
  /// </summary>
  public class FormWhatsNewRtf : FormBase
  {
    private OurButton psbDelete;
    private System.ComponentModel.IContainer components;
    private OurRichEditControl mleText;

    public FormWhatsNewRtf()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null) 
        {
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
    private void InitializeComponent()
    {
      this.psbDelete = new OurButton();
      this.mleText = new OurRichEditControl();
      ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mleText)).BeginInit();
      this.SuspendLayout();
      // 
      // psbDelete
      // 
      this.psbDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
      this.psbDelete.Location = new System.Drawing.Point(812, 503);
      this.psbDelete.Name = "psbDelete";
      this.psbDelete.Size = new System.Drawing.Size(82, 22);
      this.psbDelete.TabIndex = 0;
      this.psbDelete.Text = "Sluiten";
      this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);
      // 
      // mleText
      // 
      this.mleText.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
      this.mleText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
      this.mleText.BindByName = false;
      this.mleText.Location = new System.Drawing.Point(4, 4);
      this.mleText.Name = "mleText";
      this.mleText.Options.DocumentCapabilities.Bookmarks = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
      this.mleText.Options.DocumentCapabilities.HeadersFooters = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
      this.mleText.Options.DocumentCapabilities.InlinePictures = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
      this.mleText.Options.DocumentCapabilities.Sections = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
      this.mleText.Options.Fields.UseCurrentCultureDateTimeFormat = false;
      this.mleText.Options.MailMerge.KeepLastParagraph = false;
      this.mleText.ReadOnly = true;
      this.mleText.Size = new System.Drawing.Size(893, 495);
      this.mleText.TabIndex = 3;
      // 
      // FormWhatsNewRtf
      // 
      this.ClientSize = new System.Drawing.Size(901, 531);
      this.Controls.Add(this.mleText);
      this.Controls.Add(this.psbDelete);
      this.Name = "FormWhatsNewRtf";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Recente aanpassingen";
      this.Load += new System.EventHandler(this.FormWhatsNew_Load);
      ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mleText)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion


    /// <summary>
    /// The default is empty. File.Exists returns false for an empty path, so nothing is loaded.
    /// </summary>
    private string displayFile = "";

    public string DisplayFile
    {
      get
      {
        return displayFile;
      }
      set
      {
        displayFile =  value;
      }
    }


    private void FormWhatsNew_Load(object sender, System.EventArgs e)
    {
      this.Icon = LibClass.Instance.FormAppShellInstance.Icon;

      CenterAlmost(false);

      // If the path is missing, the editor is left blank and no error is shown.
      if (File.Exists(DisplayFile))
      {
        using (new HourGlass())
        {
          mleText.LoadDocument(DisplayFile);
        }
      }
    }

    /// <summary>
    /// The form's one button just closes the viewer.
    /// </summary>
    private void psbDelete_Click(object sender, System.EventArgs e)
    {
      Close();
    }



  }
}
