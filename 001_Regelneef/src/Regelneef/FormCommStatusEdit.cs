/*
 * Loads one commercial-status record, or starts a new one, and edits it through an edit
 * controller. The designer wires BeforeShow to OurBeforeShow, so the model, the controller and its
 * save and validate handlers are set up before the form is shown. The OK and Cancel buttons pass
 * on to the base class's Ok and Cancel.
 */
using System;
using System.Threading.Tasks;
using System.ComponentModel;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
  public partial class FormCommStatusEdit : FormAppBase2 {
    readonly ICommStatusRepo repo;
    CommStatusModel model;
    
    public FormCommStatusEdit() {
      InitializeComponent();

      repo = AppRoot.Get<ICommStatusRepo>();

      BroadcastString = "COMMSTATUS";

      UserPermString = "FORMCOMMSTATUS";

    }


    private async void psbCancel_Click(object sender, EventArgs e) {
      await Cancel();
    }


    private async Task BeforeShow(object? sender, EventArgs e) {
      // load data

      if (MainId > 0) model = await repo.GetItem(MainId);
      else model = new();

      EditController = new(model);

      // The save handler writes back the same model instance the controller was built on, through
      // the shared generic repository save.
      EditController.SaveAsync += async (saveSender, saveEvents) => {
        await EditController.GenericSaveToRepoAsync(model, repo, saveEvents);
      };

      // entry validation of entity
      EditController.ValidateAsync += EditControllerValidate;

      // screen settings
      if (EditController.IsNew) {
        Text = StringFactory.Invoeren(SoltaZaStrings.CommerciëleStatus);
      } else {
        Text = StringFactory.Wijzigen(SoltaZaStrings.CommerciëleStatus);
      }

      // Read-only mode applies only outside append mode and only when the user's permission item
      // has View set. It disables every control, hides OK and turns Cancel into a close button.
      if (!IsAppend) { //append controlled by owner

        if (UserPermItem.View) { //limited viewer
          DisableControls(this);
          psbOk.Visible = false;
          psbCancel.Text = SoltaZaStrings.Sluiten;
          Text = StringFactory.Raadplegen(SoltaZaStrings.CommerciëleStatus);
        }
      }
    }

    #region "OK en CANCEL knop"

    private async void psbOk_Click(object sender, EventArgs e) {
      await Ok();
    }
    #endregion

    private Task EditControllerValidate(object sender, CancelEventArgs e) {
      var valid = true;

      // Text made only of whitespace counts as empty. The user gets the required-field message,
      // focus moves to the field, and e.Cancel is set so the save stops.
      if (valid && sleCs_oms.Text.Trim() == "") {
        valid = false;
        OF.InfoBox(this.Text, FieldRequiredMsg(lblCs_oms.Text));
        sleCs_oms.Focus();
      }

      if (!valid) e.Cancel = true;

      return Task.FromResult<object?>(null);
    }
  }
}
