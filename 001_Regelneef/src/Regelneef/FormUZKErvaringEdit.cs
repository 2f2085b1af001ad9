/*
 * Edits one work-experience record. BeforeShow loads the record by MainId, or starts an empty
 * model for a new one, and attaches an EditController whose save and validate events are handled
 * here. It also sets the title, the function radio choice and the read-only state. Validation
 * checks the required fields, then clears whichever function source is not chosen. Save then
 * inserts or updates through the repository. The radio buttons decide whether the table-function
 * picker or the free-text function box is visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
  public partial class FormUzkErvaringEdit:FormAppBase2
  {
    IUzkRepo repo;
    UzkErvaringModel model;
    /// <summary>
    /// Set by the caller before showing. It is copied into the model only when appending a new
    /// record.
    /// </summary>
    public Int32 ue_uk_id;    
    /// <summary>
    /// Stays Onbekend until the first BeforeShow works it out, and is not queried again after that.
    /// </summary>
    private FiliaalRecht filRecht = FiliaalRecht.Onbekend;

    public FormUzkErvaringEdit()
    {
      InitializeComponent();

      repo = AppRoot.Get<IUzkRepo>();

      BroadcastString = RefreshString.UzkErvaring;
      UserPermString = PermString.FORMUZK;
    }

    private async void psbOk_Click(object sender, EventArgs e)
    {
      await Ok();
    }

    private async void psbCancel_Click(object sender, EventArgs e)
    {
      await Cancel();
    }

    private async Task BeforeShow(object sender, EventArgs e)
    {
      // Model inlezen of met leeg default model beginnen
      if (MainId > 0)
        model = await repo.GetUzkErvaringItem(MainId);
      else
        model = new UzkErvaringModel();

      // Created only after model is assigned, so the controller wraps the instance that validation
      // and save later use.
      EditController = new EditController(model);
      EditController.SaveAsync += EditControllerSave;
      EditController.ValidateAsync += EditControllerValidate;

      // Scherm style kiezen
      if (IsAppend)
      {
        Text = StringFactory.Invoeren(SoltaZaStrings.Werkervaring);

        model.ue_uk_id = ue_uk_id;

        // Setting Checked raises RadioCheckedChanged, which shows the matching function editor.
        rdbTabelfunctie.Checked = true;
      }
      else
      {
        Text = StringFactory.Wijzigen(SoltaZaStrings.Werkervaring);

        // A non-blank alternative function selects the free-text option. Blank or whitespace
        // selects the table option.
        if (model.ue_altfunctie.IsNullOrWhiteSpace())
          rdbTabelfunctie.Checked = true;
        else
          rdbAltfunctie.Checked = true;
      }

      // Bepaal rechten
      if (filRecht == FiliaalRecht.Onbekend)
      {
        // New records are always writable. Existing ones look up the right through the record's
        // ue_uk_id.
        if (IsAppend)
          filRecht = FiliaalRecht.Schrijven;
        else
          filRecht = await AppClass.Instance.FilRechten.UzkViaUzk(model.ue_uk_id);
      }

      if (!IsAppend)
      {
        // Gebruiker rechten
        if (UserPermItem.View || !(filRecht == FiliaalRecht.Schrijven))
        {
          DisableControls(this);
          psbOk.Visible = false;
          psbCancel.Text = SoltaZaStrings.Sluiten;
          Text = StringFactory.Raadplegen(SoltaZaStrings.Werkervaring);
          // Extra disablen
          rdbTabelfunctie.Enabled = false;
          rdbAltfunctie.Enabled = false;
        }
      }

      // Applicatie rechten
      // De gebruiker kan nooit meer rechten hebben dan de applicatie toestaat
      if (AppClass.Instance.AppSet.se_ervaringfuncalleentabel)
      {
        rdbAltfunctie.Enabled = false;
        sleUe_altfunctie.Enabled = false;
      }
    }

    private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
    {
      Boolean succeeded = false;

      EditController controller = sender as EditController;

      // An insert counts as successful when it returns a value of -1 or higher, so -1 means
      // failure.
      if (controller.IsNew)
        succeeded = await repo.InsertUzkErvaring(model) > -1;
      else
        succeeded = await repo.UpdateUzkErvaring(model);

      e.OperationSucceeded = succeeded;
    }

    private async Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
    {
      Boolean isValid = true;

      // Each check also requires isValid, so only the first empty field gets a message and focus.
      // If bedrijf and plaats are both blank, only bedrijf is reported.
      if (isValid && (sleUe_bedrijf.Text.Trim() == ""))
      {
        isValid = false;
        OF.InfoBox(Text, FieldRequiredMsg(lblUe_bedrijf.Text));
        sleUe_bedrijf.Focus();
      }

      if (isValid && (sleUe_plaats.Text.Trim() == ""))
      {
        isValid = false;
        OF.InfoBox(Text, FieldRequiredMsg(lblUe_plaats.Text));
        sleUe_plaats.Focus();
      }

      if (isValid && (sleUe_periode.Text.Trim() == ""))
      {
        isValid = false;
        OF.InfoBox(Text, FieldRequiredMsg(lblUe_periode.Text));
        sleUe_periode.Focus();
      }

      if (rdbTabelfunctie.Checked)
      {
        if (isValid && (slbFu_oms.Text.Trim() == ""))
        {
          isValid = false;
          OF.InfoBox(Text, FieldRequiredMsg(lblFunctie.Text));
          slbFu_oms.Focus();
        }
      }
      else
      {
        if (isValid && (sleUe_altfunctie.Text.Trim() == ""))
        {
          isValid = false;
          OF.InfoBox(Text, FieldRequiredMsg(lblFunctie.Text));
          sleUe_altfunctie.Focus();
        }
      }

      if (isValid)
      {
        // Only one function source is kept. Choosing the table clears the free-text function, and
        // choosing free text clears the function id and description.
        if (rdbTabelfunctie.Checked)
        {
          sleUe_altfunctie.Text = "";
          model.ue_altfunctie = "";
          await AppFunctions.CheckSelectieFunctie((Int32)model.ue_fu_id, model.fu_oms, new List<Int32> { model.ue_uk_id });
        }
        else
        {
          slbFu_oms.Text = "";
          model.ue_fu_id = null;
          model.fu_oms = "";
        }
      }

      // Signals the failed validation back to the EditController.
      if (!isValid)
        e.Cancel = true;
    }

    private async void slbFu_oms_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      // Only the ellipsis button opens the function selection form.
      if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
      {
        FormFunctie newForm = new FormFunctie();
        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
        newForm.EnableSelection(false);
        newForm.Center();
        newForm.IsModal = true;
        await newForm.Show();
        if (newForm.SelectionIsMade)
        {
          // Only the first selected function is used. Its id goes into the model, and its
          // description goes into both the model and the editor text.
          FunctieModel selectedItem = newForm.GetSelectedList<FunctieModel>().FirstOrDefault();

          model.ue_fu_id = selectedItem.fu_id;
          slbFu_oms.Text = selectedItem.fu_oms;
          model.fu_oms = selectedItem.fu_oms;
        }
      }
    }

    void RadioCheckedChanged(object sender, EventArgs e)
    {
      // Exactly one of the two function editors is visible at any time.
      if (rdbTabelfunctie.Checked)
      {
        slbFu_oms.Visible = true;
        sleUe_altfunctie.Visible = false;
      }
      else
      {
        slbFu_oms.Visible = false;
        sleUe_altfunctie.Visible = true;
      }
    }

  }
}
