/*
 * Edit dialog for one action category. BeforeShow either loads the record named by MainId or
 * starts a new ActieCatModel, wraps it in an EditController with validate and save handlers, and
 * fills the action-type lookup. New records may only pick types flagged at_multicat, while
 * existing records show every type with the lookup locked and the stored colour applied. A
 * view-only permission turns the form into a read-only viewer. Save inserts or updates through
 * IActieRepo, and a successful OK clears the cached category list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using WelveVio;
using SoltaZa;
using RegelneefShared;


namespace Regelneef
{
  public partial class FormActieCatEdit : FormAppBase2
  {
    IActieRepo repo;
    /// <summary>
    /// Assigned in BeforeShow and then shared by the lookup binding, the colour picker and the save
    /// handler, so none of those may run before BeforeShow.
    /// </summary>
    ActieCatModel model;
    private DevExpress.XtraEditors.LabelControl lblCt_oms;
    private WelveVio.OurButton psbOk;
    private WelveVio.OurTextEdit sleCt_oms;
    private WelveVio.OurTextEdit sleCt_omsEn;
    private DevExpress.XtraEditors.LabelControl lblCt_omsEn;
    private DevExpress.XtraEditors.LabelControl lblCt_at_id;
    private WelveVio.OurLookUpEdit cmbCt_at_id;
    private WelveVio.OurButton psbForeColor;
    private DevExpress.XtraEditors.LabelControl lblForeColor;
    private DevExpress.XtraEditors.LabelControl label3;
    private WelveVio.OurButton psbCancel;

    public FormActieCatEdit()
    {
      InitializeComponent();
      repo = AppRoot.Get<IActieRepo>();
      this.UserPermString = "FORMACTIECAT";
      this.BroadcastString = "ACTIECAT";
    }



    private async void psbCancel_Click(object sender, EventArgs e)
    {
      await Cancel();
    }

    /// <summary>
    /// A MainId of 0 or below means a new record; any positive id is fetched from the repository.
    /// </summary>
    async Task BeforeShow(object sender, EventArgs e)
    {
      if (MainId > 0)
        model = await repo.GetActieCatItem(MainId);
      else
        model = new ActieCatModel();

      // The controller is built around the model instance that the controls edit, so validation
      // and save act on the same object.
      EditController = new EditController(model);
      EditController.SaveAsync += EditControllerSave;
      EditController.ValidateAsync += EditControllerValidate;


      if (EditController.IsNew)
      {
        Text = StringFactory.Invoeren(SoltaZaStrings.Actiecategorie);
        // Only types with at_multicat are offered for new records. DropDownRows equals the list
        // size, so every item is visible without scrolling; for example, 3 types give 3 rows.
        var list = (await AppClass.Instance.AppLists.GetActieTypeList()).Where(m => m.at_multicat).ToList();
        cmbCt_at_id.Properties.DataSource = list;
        cmbCt_at_id.Properties.DropDownRows = list.Count;
      }
      else
      {
        Text = StringFactory.Wijzigen(SoltaZaStrings.Actiecategorie);
        // Editing lists every type so that the stored ct_at_id still finds its display text when
        // that type lacks at_multicat. The type can't be changed here.
        var list = (await AppClass.Instance.AppLists.GetActieTypeList()).ToList();
        cmbCt_at_id.Properties.DataSource = list;
        cmbCt_at_id.Properties.DropDownRows = list.Count;
        cmbCt_at_id.ReadOnly = true;
        // ct_forecolor stores a packed ARGB integer. For example, -16777216 (0xFF000000) unpacks
        // to opaque black. New records keep the label's default colour.
        lblForeColor.ForeColor = Color.FromArgb(model.ct_forecolor);
      }

      cmbCt_at_id.Properties.ValueMember = "at_id";
      cmbCt_at_id.Properties.DisplayMember = AppClass.Instance.IsEnglish ? "at_omsEn" : "at_oms";
      // OnPropertyChanged writes each selection into model.ct_at_id immediately rather than on
      // validation.
      cmbCt_at_id.DataBindings.Add("EditValue", model, "ct_at_id", true,
            DataSourceUpdateMode.OnPropertyChanged);
      cmbCt_at_id.AddLookUpColumnInfo(true);

      // The read-only view applies only when the form is not appending a record.
      if (!IsAppend)
      {
        if (UserPermItem.View == true)
        {
          DisableControls(this);
          psbOk.Visible = false;
          psbCancel.Text = SoltaZaStrings.Sluiten;
          Text = StringFactory.Raadplegen(SoltaZaStrings.Actiecategorie);
        }
      }

    }

    /// <summary>
    /// The cached category list is emptied only when Ok() reports success.
    /// </summary>
    private async void psbOk_Click(object sender, EventArgs e)
    {
      if (await Ok())
      {
        var list = await AppClass.Instance.AppLists.GetActieCatList();
        list.Clear();
      }
    }


    /// <summary>
    /// The fields are checked in order, and the check stops at the first blank one. For example, if
    /// both descriptions are empty, only the Dutch one is reported and focused. Any failure sets
    /// e.Cancel.
    /// </summary>
    Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
    {
      var ok = true;
      if (sleCt_oms.Text.IsNullOrWhiteSpace())
      {
        ok = false;
        OF.InfoBox(Text, FieldRequiredMsg(lblCt_oms.Text));
        sleCt_oms.Focus();
      }

      if (ok && (sleCt_omsEn.Text.IsNullOrWhiteSpace()))
      {
        ok = false;
        OF.InfoBox(Text, FieldRequiredMsg(lblCt_omsEn.Text));
        sleCt_omsEn.Focus();
      }

      // This checks the displayed text, not the bound ct_at_id value.
      if (ok && (cmbCt_at_id.Text.IsNullOrWhiteSpace()))
      {
        ok = false;
        OF.InfoBox(Text, FieldRequiredMsg(lblCt_at_id.Text));
        cmbCt_at_id.Focus();
      }

      if (!ok)
        e.Cancel = true;

      return Task.FromResult<object>(null);
    }


    async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
    {
      bool succeeded = false;
      var controller = sender as SoltaZa.EditController;

      // An insert result above -1 counts as success, so 0 succeeds and -1 fails.
      if (controller.IsNew)
        succeeded = await repo.InsertActieCat(model) > -1;
      else
        succeeded = await repo.UpdateActieCat(model);

      e.OperationSucceeded = succeeded;
    }

    /// <summary>
    /// A confirmed colour goes straight into the model as ARGB; for example, Color.Red becomes
    /// -65536. Cancelling the dialog leaves both the label and the model unchanged.
    /// </summary>
    private void psbForeColor_Click(object sender, EventArgs e)
    {
      var cld = new ColorDialog();
      cld.AllowFullOpen = true;
      cld.SolidColorOnly = false;
      cld.Color = lblForeColor.ForeColor;
      if (cld.ShowDialog() == DialogResult.OK)
      {
        lblForeColor.ForeColor = cld.Color;
        model.ct_forecolor = lblForeColor.ForeColor.ToArgb();
      }
    }
  }
}
