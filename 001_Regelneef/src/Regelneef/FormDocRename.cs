/*
 * Dialog that changes a document's base name while keeping its extension, and rejects names that
 * are empty, unchanged or already used in the folder. After it closes, callers read IsRenamed and
 * ChangedName; IsRenamed stays false on cancel.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTab;
using Regelneef;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
  public partial class FormDocRename : FormBase
  {
    IDocRepo docRepo;
    int folderId = -1;
    string fileNameBase = "";
    string fileExt = "";
    public Boolean IsRenamed { get ; set; } = false;
    public string ChangedName { get; set; } = "";
    public FormDocRename(string do_name , int folderId  )
    {
      InitializeComponent();
      docRepo = AppRoot.Get<IDocRepo>();
      // The name is split once, for example report.pdf into report and .pdf; the extension is
      // shown in lblExt and added back by ConstructFileName.
      fileNameBase = System.IO.Path.GetFileNameWithoutExtension(do_name);
      fileExt = System.IO.Path.GetExtension(do_name);
      this.folderId = folderId;
   }

    private void FormFileExists_Load(object sender, EventArgs e)
    {
      Icon = LibClass.Instance.FormAppShellInstance.Icon;
      sleNewName.Text = fileNameBase;
      if (fileExt.Length > 0)
        lblExt.Text = fileExt;
      else
        lblExt.Text = "";
    }

    async Task<bool> DoValidate()
    {
      bool isValid = true;
      sleNewName.Text = sleNewName.Text.Trim();
      // Each check runs only while isValid is still true, so at most one message appears; the
      // trimmed text has already been written back to the box.
      if (isValid && sleNewName.Text.Length == 0)
      {
        OF.InfoBox(Text, RegelneefStrings.FormDocRename_GeenBestNaam);
        isValid = false;
        sleNewName.Focus();
      }
      // Equals is case-sensitive, so a change of letter case alone passes here.
      if (isValid && sleNewName.Text.Equals(fileNameBase))
      {
        OF.InfoBox(Text, RegelneefStrings.FormDocRename_BestNaamNietVeranderd);
        isValid = false;
        sleNewName.Focus();
      }
      // A non-null result means the full name, extension included, is already taken in this
      // folder.
      if (isValid && (await docRepo.GetDocByName(folderId, ConstructFileName()) != null))
      {
        String msg = String.Format(RegelneefStrings.FormDocRename_Naam_0_BestaatAlInMap, ConstructFileName());
        OF.InfoBox(Text, msg);
        isValid = false;
        sleNewName.Focus();
      }
      return isValid;
    }

    async private void psbOk_Click(object sender, EventArgs e)
    {
      Boolean proceed = true;
      if (!await DoValidate()) proceed = false;
      if (proceed)
      {
        ChangedName = ConstructFileName();
        IsRenamed = true;
        Close();
      }
    }

    private void psbCancel_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void FormFileExists_OurAfterShow(object sender, EventArgs e)
    {
      sleNewName.Focus();
    }

    string ConstructFileName()
    {
      return sleNewName.Text + fileExt;
    }

   }
}
