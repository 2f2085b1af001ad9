/*
 * Dialog that asks for one line of text. The caller may set the label and starting text. On OK the
 * text is checked, copied into EnteredString and Ok() is called. Cancel calls Cancel().
 */
using System;
using System.Data;

#nullable disable
namespace WelveVio
{
  public partial class FormAskString : FormBase
  {
    private string enteredString = "";
    private DataTable MainDataTable;

    public string EnteredString
    {
      get => enteredString;
      set => enteredString = value;
    }

    public FormAskString()
    {
      InitializeComponent();
      MainDataTable = new OurDataTable();
      // The same new table is kept locally and assigned to the inherited MainLibDataTable.
      MainLibDataTable = MainDataTable;
    }

    private void psbCancel_Click(object sender, EventArgs e) => Cancel();

    public void SetLabel(string txt) => label.Text = txt;

    public void SetEditText(string txt) => sleString.Text = txt;

    private void FormAutoEdit_Load(object sender, EventArgs e)
    {
      // Without a shell instance the form keeps its own icon.
      if (LibClass.Instance.FormAppShellInstance == null)
        return;
      Icon = LibClass.Instance.FormAppShellInstance.Icon;
    }

    private void psbOk_Click(object sender, EventArgs e)
    {
      if (!ValidateRecord())
        return;
      EnteredString = sleString.Text;
      Ok();
    }

    protected override bool ValidateRecord()
    {
      bool flag = true;
      // Text of only whitespace counts as empty. The value later stored in EnteredString is the
      // untrimmed text.
      if (sleString.Text.Trim() == "")
      {
        flag = false;
        OF.InfoBox(Text, WelveVioStrings.FormAskString_GeenWaardeIngevuld);
        sleString.Focus();
      }
      return flag;
    }
  }
}
