/*
 * Edit dialog for one related-database entry, with a description and an API key. BeforeShow loads
 * the entry for a positive MainId or creates an empty RelatedDbModel, then attaches validate and
 * save handlers to a new EditController and sets the title. A view-only permission disables the
 * controls and hides OK. Save inserts or updates through IDiversenRepo, and afterwards the cached
 * related-database list is cleared.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

using WelveVio;
using SoltaZa;
using RegelneefShared;


namespace Regelneef
{
  public partial class FormRelatedDbEdit : FormAppBase2
  {
    IDiversenRepo repo;
    /// <summary>
    /// Created in BeforeShow; the save handler writes this same instance.
    /// </summary>
    RelatedDbModel model;
    private DevExpress.XtraEditors.LabelControl lblRd_desc;
    private WelveVio.OurButton psbOk;
    private WelveVio.OurTextEdit sleRd_desc;
    private DevExpress.XtraEditors.LabelControl lblRd_apikey;
    private WelveVio.OurTextEdit sleRd_apikey;
    private WelveVio.OurButton psbCancel;

    public FormRelatedDbEdit()
    {
      InitializeComponent();
      repo = AppRoot.Get<IDiversenRepo>();
      this.BroadcastString = "RELATEDDB";
      this.UserPermString = "FORMFILIAAL";
    }



    private async void psbCancel_Click(object sender, EventArgs e)
    {
      await Cancel();
    }

    /// <summary>
    /// A MainId of 0 or below yields a new record; a positive MainId loads the stored one.
    /// </summary>
    async Task BeforeShow(object sender, EventArgs e)
    {
      if (MainId > 0)
        model = await repo.GetRelatedDbItem(MainId);
      else
        model = new RelatedDbModel();

      EditController = new EditController(model);
      EditController.SaveAsync += EditControllerSave;
      EditController.ValidateAsync += EditControllerValidate;


      if (EditController.IsNew)
      {
        Text = StringFactory.Invoeren(SoltaZaStrings.BekendeDatabase, true);
      }
      else
      {
        Text = StringFactory.Wijzigen(SoltaZaStrings.BekendeDatabase, true);
      }

      // The read-only view is skipped while appending.
      if (!IsAppend)
      {
        if (UserPermItem.View == true)
        {
          DisableControls(this);
          psbOk.Visible = false;
          psbCancel.Text = SoltaZaStrings.Sluiten;
          Text = StringFactory.Raadplegen(SoltaZaStrings.BekendeDatabase, true);
        }
      }

    }

    private async void psbOk_Click(object sender, EventArgs e)
    {
      await Ok();
      var list = await AppClass.Instance.AppLists.GetRelatedDbList();
      list.Clear();
    }

    async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
    {
      bool succeeded = false;
      var controller = sender as SoltaZa.EditController;

      // An insert result of 0 or more means success; -1 means failure.
      if (controller.IsNew)
        succeeded = await repo.InsertRelatedDb(model) > -1;
      else
        succeeded = await repo.UpdateRelatedDb(model);

      e.OperationSucceeded = succeeded;
    }

    /// <summary>
    /// Stops at the first empty field, showing one message and focusing that field. A blank
    /// description therefore hides any problem with the API key. Any failure sets e.Cancel.
    /// </summary>
    Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
    {
      var ok = true;
      if (sleRd_desc.Text.IsNullOrWhiteSpace())
      {
        ok = false;
        OF.InfoBox(Text, FieldRequiredMsg(lblRd_desc.Text));
        sleRd_desc.Focus();
      }

      if (ok && (sleRd_apikey.Text.IsNullOrWhiteSpace()))
      {
        ok = false;
        OF.InfoBox(Text, FieldRequiredMsg(lblRd_apikey.Text));
        sleRd_apikey.Focus();
      }

      if (!ok)
        e.Cancel = true;

      return Task.FromResult<object>(null);
    }
  }
}
